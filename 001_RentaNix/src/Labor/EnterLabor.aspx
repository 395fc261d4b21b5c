<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="EnterLabor.aspx.cs" Inherits="RentaNix.Labor.EnterLabor" %>

<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <div class="headerTop">
        <table style="margin: 15px">
            <tr>
                <td>
                    <dx:ASPxLabel ID="lblTitle" runat="server" Text="ASPxLabel" Font-Size="Large"></dx:ASPxLabel>
                </td>
            </tr>
            <tr>
                <td>
                    <dx:ASPxLabel ID="lblJobName" runat="server" Text="ASPxLabel" Font-Size="Medium"></dx:ASPxLabel>
                </td>
            </tr>
        </table>
    </div>
    <br />
    <br />

    <dx:ASPxGridView ID="gvLabor" runat="server" AutoGenerateColumns="False" DataSourceID="dsLabor" KeyFieldName="LaborID" OnInitNewRow="ASPxGridView1_InitNewRow">
        <Columns>
            <dx:GridViewCommandColumn ShowDeleteButton="True" ShowEditButton="True" ShowNewButtonInHeader="True" VisibleIndex="0">
            </dx:GridViewCommandColumn>
            <dx:GridViewDataTextColumn FieldName="LaborID" ReadOnly="True" VisibleIndex="1" Visible="False">
                <CellStyle BackColor="Wheat">
                </CellStyle>
                <EditFormSettings Visible="False" />
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Job" VisibleIndex="2" ReadOnly="True">
                <EditItemTemplate>
                    <dx:ASPxLabel ID="lbJob" runat="server" Value='<%# Bind("Job") %>'>
                    </dx:ASPxLabel>
                </EditItemTemplate>
                <CellStyle BackColor="Wheat">
                </CellStyle>
                <Settings ShowInFilterControl="False" AllowAutoFilter="False" />
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataDateColumn FieldName="InstallDate" VisibleIndex="3">
                <CellStyle BackColor="Wheat">
                </CellStyle>
            </dx:GridViewDataDateColumn>
            <dx:GridViewDataComboBoxColumn FieldName="Phase" Caption="Area" VisibleIndex="4">
                <CellStyle BackColor="Wheat">
                </CellStyle>
                <PropertiesComboBox DataSourceID="dsJobPhase" TextField="Phase" ValueField="Phase">
                </PropertiesComboBox>
            </dx:GridViewDataComboBoxColumn>
            <dx:GridViewDataSpinEditColumn FieldName="Crew" VisibleIndex="5">
                <CellStyle BackColor="Wheat">
                </CellStyle>
                <PropertiesSpinEdit DisplayFormatString="g">
                </PropertiesSpinEdit>
            </dx:GridViewDataSpinEditColumn>
        </Columns>
        <Templates>
            <DetailRow>
                <dx:ASPxGridView ID="gvLaborDetail" runat="server" AutoGenerateColumns="False" DataSourceID="dsLaborDetail" KeyFieldName="LaborDetailID" OnBeforePerformDataSelect="gvLaborDetail_BeforePerformDataSelect">
                    <SettingsBehavior ConfirmDelete="True" />
                    <Columns>
                        <dx:GridViewCommandColumn ShowEditButton="True" VisibleIndex="0" ShowNewButtonInHeader="True" ShowDeleteButton="True">
                        </dx:GridViewCommandColumn>
                        <dx:GridViewDataTextColumn FieldName="LaborDetailID" ReadOnly="True" Visible="False" VisibleIndex="1">
                            <EditFormSettings Visible="False" />
                        </dx:GridViewDataTextColumn>
                        <dx:GridViewDataTextColumn FieldName="LaborID" Visible="False" VisibleIndex="2">
                        </dx:GridViewDataTextColumn>
                        <dx:GridViewDataComboBoxColumn FieldName="CostCode" VisibleIndex="3">
                            <PropertiesComboBox DataSourceID="dsJobPhCcd" TextField="CostCode" ValueField="CostCode">
                                <Columns>
                                    <dx:ListBoxColumn FieldName="CostCode" />
                                    <dx:ListBoxColumn FieldName="Description" />
                                </Columns>
                            </PropertiesComboBox>
                        </dx:GridViewDataComboBoxColumn>
                        <dx:GridViewDataSpinEditColumn FieldName="Quantity" VisibleIndex="4">
                            <PropertiesSpinEdit DisplayFormatString="g">
                            </PropertiesSpinEdit>
                        </dx:GridViewDataSpinEditColumn>
                        <dx:GridViewDataSpinEditColumn FieldName="Hours" VisibleIndex="5">
                            <PropertiesSpinEdit DisplayFormatString="g">
                            </PropertiesSpinEdit>
                        </dx:GridViewDataSpinEditColumn>
                    </Columns>
                </dx:ASPxGridView>
            </DetailRow>
        </Templates>
        <Settings ShowFilterRow="True" ShowGroupPanel="True" />
        <SettingsBehavior ConfirmDelete="True" />
        <SettingsDetail ShowDetailRow="True" />
    </dx:ASPxGridView>

    <asp:LinqDataSource ID="dsLabor" runat="server" ContextTypeName="RentaNix.DAL.LaborDataDataContext" EnableDelete="True" EnableInsert="True" EnableUpdate="True" EntityTypeName="" TableName="Labors" Where="Job == @Job" StoreOriginalValuesInViewState="False" OnInserting="dsLabor_Inserting">
        <WhereParameters>
            <asp:SessionParameter Name="Job" SessionField="LaborJob" Type="String" />
        </WhereParameters>
    </asp:LinqDataSource>
    <asp:LinqDataSource ID="dsLaborDetail" runat="server" ContextTypeName="RentaNix.DAL.LaborDataDataContext" EnableDelete="True" EnableInsert="True" EnableUpdate="True" EntityTypeName="" OrderBy="CostCode" TableName="LaborDetails" Where="LaborID == @LaborID" StoreOriginalValuesInViewState="False" OnInserting="dsLaborDetail_Inserting">
        <WhereParameters>
            <asp:SessionParameter SessionField="LaborID" Name="LaborID" Type="Int32" />
        </WhereParameters>
    </asp:LinqDataSource>

    <asp:LinqDataSource ID="dsJobPhase" runat="server" ContextTypeName="RentaNix.DAL.LaborDataDataContext" EntityTypeName="" TableName="JobPhases" Where="Job == @Job" OrderBy="Phase">
        <WhereParameters>
            <asp:SessionParameter Name="Job" SessionField="LaborJob" Type="String" />
        </WhereParameters>
    </asp:LinqDataSource>
    <asp:LinqDataSource ID="dsJobPhCcd" runat="server" ContextTypeName="RentaNix.DAL.LaborDataDataContext" EntityTypeName="" OrderBy="Phase" TableName="JobPhCcds" Where="Job == @Job &amp;&amp; Phase == @Phase">
        <WhereParameters>
            <asp:SessionParameter SessionField="LaborJob" Name="Job" Type="String" />
            <asp:SessionParameter SessionField="LaborPhase" Name="Phase" Type="String" />
        </WhereParameters>
    </asp:LinqDataSource>

</asp:Content>
