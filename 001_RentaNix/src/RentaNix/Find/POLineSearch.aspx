<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="POLineSearch.aspx.cs" Inherits="RentaNix.Find.POLineSearch" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <dx:ASPxGridView ID="ASPxGridView1" runat="server" AutoGenerateColumns="False" DataSourceID="odsPOLines" Settings-ColumnMinWidth="25" SettingsPager-Position="Top" Width="100%" OnHtmlDataCellPrepared="gvItemSearch_HtmlDataCellPrepared">
        <Columns>
            <dx:GridViewDataHyperLinkColumn Caption="P/O" FieldName="PoTrimmed" UnboundExpression="Trim([PO])" UnboundType="String" VisibleIndex="0">
                <PropertiesHyperLinkEdit NavigateUrlFormatString="~/Find/ShowPO.aspx?PO={0}" Target="_blank" />
                <CellStyle Font-Underline="True" />
            </dx:GridViewDataHyperLinkColumn>
            <dx:GridViewDataTextColumn Caption="Vendor" FieldName="VendorTrimmed" VisibleIndex="1" UnboundExpression="Trim([Vendor])" UnboundType="String">
                <Settings AllowHeaderFilter="True" HeaderFilterMode="CheckedList" />
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="VendorName" VisibleIndex="2" />
            <dx:GridViewDataDateColumn FieldName="EntDate" VisibleIndex="3" />
            <dx:GridViewDataTextColumn FieldName="JobTrimmed" VisibleIndex="4" Caption="Job" UnboundExpression="Trim([Job])" UnboundType="String">
                <Settings AllowHeaderFilter="True" HeaderFilterMode="CheckedList" />
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="ShipName" VisibleIndex="5" />
            <dx:GridViewDataTextColumn FieldName="WorkOrd" VisibleIndex="6" />
            <dx:GridViewDataTextColumn FieldName="Requisition" VisibleIndex="7" />
            <dx:GridViewDataTextColumn FieldName="POStatus" VisibleIndex="8" />
            <dx:GridViewDataTextColumn FieldName="PODesc" VisibleIndex="9" Caption="P/O Description" />
            <dx:GridViewDataTextColumn FieldName="ItemDesc" VisibleIndex="10" Caption="Description" />
            <dx:GridViewDataTextColumn FieldName="QtyOrd" VisibleIndex="11" />
            <dx:GridViewDataTextColumn FieldName="UM" VisibleIndex="12" />
            <dx:GridViewDataTextColumn FieldName="Ext" VisibleIndex="13">
                <PropertiesTextEdit DisplayFormatString="c" />
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="CostCode" VisibleIndex="14" />
            <dx:GridViewDataTextColumn FieldName="ItemNotes" VisibleIndex="15" />
            <dx:GridViewDataHyperLinkColumn Caption="Cut Sheet" FieldName="Cutsheet" UnboundExpression="Mfg+Item" UnboundType="String" VisibleIndex="30">
                <PropertiesHyperLinkEdit NavigateUrlFormatString="/PartImages/{0}.pdf" Target="_blank" Text="Cut Sheet" />
                <Settings AllowAutoFilter="False" />
            </dx:GridViewDataHyperLinkColumn>
        </Columns>
        <SettingsPager PageSize="200">
            <PageSizeItemSettings Visible="True" />
        </SettingsPager>
        <Settings ShowFilterRow="True" ShowFilterBar="Visible" ShowFilterRowMenu="True" ShowGroupPanel="True" />
        <SettingsDataSecurity AllowDelete="False" AllowInsert="False" AllowEdit="False" />
        <Styles>
            <FilterRow BackColor="Yellow" />
            <FilterBar BackColor="Yellow" />
            <FilterBarLink BackColor="Yellow" />
            <FilterBarCheckBoxCell BackColor="Yellow" />
            <FilterBarImageCell BackColor="Yellow" />
            <FilterBarExpressionCell BackColor="Yellow" />
            <FilterBarClearButtonCell BackColor="Yellow" />
        </Styles>
    </dx:ASPxGridView>
    <asp:ObjectDataSource ID="odsPOLines" runat="server" SelectMethod="GetReportPOLines" TypeName="RentaNix.DAL.ApexDAL">
        <SelectParameters>
            <asp:SessionParameter Name="contactID" SessionField="ApexUser" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
