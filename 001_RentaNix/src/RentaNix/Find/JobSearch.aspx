<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="JobSearch.aspx.cs" Inherits="RentaNix.Find.JobSearch" %>

<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <dx:ASPxGridView ID="ASPxGridView1" runat="server" AutoGenerateColumns="False" DataSourceID="odsJobs" Width="100%" Settings-ColumnMinWidth="25" SettingsPager-Position="Top">
        <Columns>
            <dx:GridViewDataTextColumn Caption="Job" FieldName="JobTrimmed" VisibleIndex="1" UnboundExpression="Trim([Job1])" UnboundType="String">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Name" VisibleIndex="2">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn Caption="Address 1" FieldName="Add1" VisibleIndex="3">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn Caption="Address 2" FieldName="Add2" VisibleIndex="4">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="City" VisibleIndex="5">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="State" VisibleIndex="6">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Zip" VisibleIndex="7">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Attn" VisibleIndex="8">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Phone" VisibleIndex="9">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Fax" VisibleIndex="10">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="EMail" VisibleIndex="11">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="TaxID" VisibleIndex="16">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="TaxRate" VisibleIndex="17">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataCheckColumn FieldName="Act" VisibleIndex="18">
                <PropertiesCheckEdit ValueType="System.String" ValueCheckedString="A" ValueUncheckedString="I">
                </PropertiesCheckEdit>
            </dx:GridViewDataCheckColumn>
        </Columns>
        <SettingsPager PageSize="200">
            <PageSizeItemSettings Visible="True">
            </PageSizeItemSettings>
        </SettingsPager>
        <Settings ShowFilterRow="True" ShowFilterBar="Visible" ShowFilterRowMenu="True" />
        <SettingsDataSecurity AllowDelete="False" AllowInsert="False" AllowEdit="False" />
        <Styles>
            <FilterRow BackColor="Yellow">
            </FilterRow>
            <FilterBar BackColor="Yellow">
            </FilterBar>
        </Styles>
    </dx:ASPxGridView>
    <asp:ObjectDataSource ID="odsJobs" runat="server" SelectMethod="GetJobs" TypeName="RentaNix.DAL.ApexDAL">
        <SelectParameters>
            <asp:SessionParameter SessionField="ApexUser" Name="contactID" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
