<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="POFullSearch.aspx.cs" Inherits="RentaNix.Find.POFullSearch" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <table>
        <tr>
            <td>
                <dx:ASPxRadioButtonList ID="ASPxRadioButtonList1" runat="server" SelectedIndex="-1" RepeatColumns="2" AutoPostBack="True" OnSelectedIndexChanged="ASPxRadioButtonList1_SelectedIndexChanged">
                    <Border BorderWidth="0px" />
                    <Items>
                        <dx:ListEditItem Text="Show purchase orders" Value="0" />
                        <dx:ListEditItem Text="Show purchase order lines" Value="1" />
                    </Items>
                </dx:ASPxRadioButtonList>

                <dx:ASPxRoundPanel ID="PORoundPanel" runat="server" HeaderText="P/O Search Criterion" View="Standard" Width="350px" Visible="False">
                    <ContentPaddings PaddingLeft="0px" PaddingRight="0px" />
                    <PanelCollection>
                        <dx:PanelContent runat="server">
                            <dx:ASPxFilterControl ID="POFilterControl" runat="server" ClientInstanceName="pofilter" Theme="Material">
                                <Columns>
                                    <dx:FilterControlTextColumn PropertyName="POTrimmed" DisplayName="P/O" />
                                    <dx:FilterControlTextColumn PropertyName="JobTrimmed" DisplayName="Job" />
                                    <dx:FilterControlTextColumn PropertyName="JobPhase" DisplayName="Job Phase" />
                                    <dx:FilterControlTextColumn PropertyName="Name" DisplayName="Ship Name" />
                                    <dx:FilterControlTextColumn PropertyName="PODesc" DisplayName="PO Desc" />
                                    <dx:FilterControlTextColumn PropertyName="VendorTrimmed" DisplayName="Vendor ID" />
                                    <dx:FilterControlTextColumn PropertyName="VendorName" DisplayName="Vendor Name" />
                                    <dx:FilterControlDateColumn PropertyName="EntDate" DisplayName="Ent Date" />
                                    <dx:FilterControlDateColumn PropertyName="ShipDate" DisplayName="Ship Date" />
                                    <dx:FilterControlSpinEditColumn PropertyName="PoNet" DisplayName="Po Net">
                                        <PropertiesSpinEdit DisplayFormatString="g" />
                                    </dx:FilterControlSpinEditColumn>
                                    <dx:FilterControlTextColumn PropertyName="POStatus" DisplayName="PO Status" />
                                    <dx:FilterControlTextColumn PropertyName="Buyer" DisplayName="Buyer" />
                                    <dx:FilterControlTextColumn PropertyName="ContactID" DisplayName="User ID" />
                                    <dx:FilterControlTextColumn PropertyName="Requisition" DisplayName="Requisition" />
                                    <dx:FilterControlTextColumn PropertyName="Via" DisplayName="Via" />
                                    <dx:FilterControlTextColumn PropertyName="WorkOrd" DisplayName="Work Ord" />
                                </Columns>
                                <ClientSideEvents Applied="function(s, e) {if (s.cpPOFilterActive) pogrid.ApplyFilter(e.filterExpression); }" />
                            </dx:ASPxFilterControl>

                            <table class="OptionsTable" style="margin: 12px auto 0;">
                                <tr>
                                    <td>
                                        <dx:ASPxButton ID="ASPxButton1" runat="server" Text="Search" AutoPostBack="False" UseSubmitBehavior="False">
                                            <ClientSideEvents Click="function() { pofilter.Apply(); }" />
                                        </dx:ASPxButton>
                                    </td>
                                    <td>
                                        <dx:ASPxButton ID="ASPxButton3" runat="server" Text="Clear" AutoPostBack="False" UseSubmitBehavior="True">
                                            <ClientSideEvents Click="function() { pofilter.Clear(); }" />
                                        </dx:ASPxButton>
                                    </td>
                                </tr>
                            </table>
                        </dx:PanelContent>
                    </PanelCollection>
                </dx:ASPxRoundPanel>

                <dx:ASPxRoundPanel ID="POLineRoundPanel" runat="server" HeaderText="P/O Line Search Criterion" View="Standard" Width="350px" Visible="False">
                    <ContentPaddings PaddingLeft="0px" PaddingRight="0px" />
                    <PanelCollection>
                        <dx:PanelContent runat="server">
                            <dx:ASPxFilterControl ID="POLineFilterControl" runat="server" ClientInstanceName="polinefilter" Theme="Material">
                                <Columns>
                                    <dx:FilterControlTextColumn PropertyName="POTrimmed" DisplayName="PO" />
                                    <dx:FilterControlTextColumn PropertyName="JobTrimmed" DisplayName="Job" />
                                    <dx:FilterControlTextColumn PropertyName="VendorTrimmed" DisplayName="Vendor" />
                                    <dx:FilterControlTextColumn PropertyName="VendorName" DisplayName="Vendor Name" />
                                    <dx:FilterControlTextColumn PropertyName="ShipName" DisplayName="Ship Name" />
                                    <dx:FilterControlTextColumn PropertyName="ContactID" DisplayName="User ID" />
                                    <dx:FilterControlTextColumn PropertyName="WorkOrd" DisplayName="Work Ord" />
                                    <dx:FilterControlTextColumn PropertyName="CostCodeTrimmed" DisplayName="Cost Code" />
                                    <dx:FilterControlDateColumn PropertyName="EntDate" DisplayName="Ent Date" />
                                    <dx:FilterControlSpinEditColumn PropertyName="Ext" DisplayName="Ext">
                                        <PropertiesSpinEdit DisplayFormatString="g" />
                                    </dx:FilterControlSpinEditColumn>
                                    <dx:FilterControlTextColumn PropertyName="ItemNotes" DisplayName="Ext Desc" />
                                    <dx:FilterControlTextColumn PropertyName="ItemDesc" DisplayName="Description" />
                                    <dx:FilterControlTextColumn PropertyName="PODesc" DisplayName="PO Desc" />
                                    <dx:FilterControlTextColumn PropertyName="POStatus" DisplayName="PO Status" />
                                    <dx:FilterControlSpinEditColumn PropertyName="QtyOrd" DisplayName="Qty Ord">
                                        <PropertiesSpinEdit DisplayFormatString="g" />
                                    </dx:FilterControlSpinEditColumn>
                                    <dx:FilterControlTextColumn PropertyName="Requisition" DisplayName="Requisition" />
                                </Columns>
                                <ClientSideEvents Applied="function(s, e) {if (s.cpPOLineFilterActive) polinegrid.ApplyFilter(e.filterExpression);}" />
                            </dx:ASPxFilterControl>

                            <table class="OptionsTable" style="margin: 12px auto 0;">
                                <tr>
                                    <td>
                                        <dx:ASPxButton ID="btnPOLineFilterApply" runat="server" Text="Search" AutoPostBack="False" UseSubmitBehavior="False">
                                            <ClientSideEvents Click="function() { polinefilter.Apply(); }" />
                                        </dx:ASPxButton>
                                    </td>
                                    <td>
                                        <dx:ASPxButton ID="ASPxButton2" runat="server" Text="Clear" AutoPostBack="False" UseSubmitBehavior="True">
                                            <ClientSideEvents Click="function() { polinefilter.Clear(); }" />
                                        </dx:ASPxButton>
                                    </td>
                                </tr>
                            </table>
                        </dx:PanelContent>
                    </PanelCollection>
                </dx:ASPxRoundPanel>
                <div>
                    <dx:ASPxButton ID="btnPrint" runat="server" Visible="False" Text="Print this page of P/Os" OnClick="btnPrintPOs_Click" />
                </div>
            </td>
        </tr>
    </table>

    <div id="GridDiv" runat="server" style="display: none;">
        <dx:ASPxGridView ID="POGrid" runat="server" ClientInstanceName="pogrid" AutoGenerateColumns="False" DataSourceID="odsPOs" Width="100%" Visible="True">
            <Columns>
                <dx:GridViewDataTextColumn FieldName="Requisition" VisibleIndex="1" />
                <dx:GridViewDataHyperLinkColumn Caption="P/O" FieldName="PoTrimmed" UnboundExpression="Trim([Po1])" UnboundType="String" VisibleIndex="2">
                    <PropertiesHyperLinkEdit NavigateUrlFormatString="~/Find/ShowPO.aspx?PO={0}" Target="_blank" />
                    <CellStyle Font-Underline="True" />
                </dx:GridViewDataHyperLinkColumn>
                <dx:GridViewDataTextColumn Caption="Ship Name" FieldName="Name" VisibleIndex="3" />
                <dx:GridViewDataTextColumn FieldName="JobTrimmed" VisibleIndex="4" Caption="Job" UnboundExpression="Trim([Job])" UnboundType="String" />
                <dx:GridViewDataTextColumn FieldName="VendorName" VisibleIndex="5" />
                <dx:GridViewDataDateColumn Caption="Entered" FieldName="EntDate" VisibleIndex="6" SortIndex="1" SortOrder="Descending" />
                <dx:GridViewDataDateColumn FieldName="ShipDate" VisibleIndex="7" />
                <dx:GridViewDataTextColumn FieldName="Buyer" VisibleIndex="8" />
                <dx:GridViewDataTextColumn FieldName="PoNet" VisibleIndex="9">
                    <PropertiesTextEdit DisplayFormatString="c" />
                </dx:GridViewDataTextColumn>
                <dx:GridViewDataTextColumn FieldName="ContactID" Caption="User ID" VisibleIndex="10" />
                <dx:GridViewDataTextColumn FieldName="POStatus" VisibleIndex="11" />
                <dx:GridViewDataTextColumn FieldName="Via" VisibleIndex="12" />
                <dx:GridViewDataTextColumn FieldName="PODesc" Caption="P/O Desc" VisibleIndex="13" />
                <dx:GridViewDataTextColumn Caption="Vendor" FieldName="VendorTrimmed" VisibleIndex="14" UnboundExpression="Trim([Vendor])" UnboundType="String" />
                <dx:GridViewDataTextColumn FieldName="WorkOrd" Caption="Work Order" VisibleIndex="15" />
            </Columns>
            <SettingsPager PageSize="200" Position="Top">
                <PageSizeItemSettings Visible="True" />
            </SettingsPager>
            <SettingsCookies Enabled="True" StoreFiltering="False" />
            <Settings ShowGroupPanel="True" ColumnMinWidth="25" />
            <SettingsDataSecurity AllowDelete="False" AllowInsert="False" AllowEdit="False" />
        </dx:ASPxGridView>
        <asp:ObjectDataSource ID="odsPOs" runat="server" SelectMethod="GetFindPOs" TypeName="RentaNix.DAL.ApexDAL">
            <SelectParameters>
                <asp:SessionParameter SessionField="ApexUser" Name="contactID" Type="String" />
            </SelectParameters>
        </asp:ObjectDataSource>

        <dx:ASPxGridView ID="POLineGrid" runat="server" AutoGenerateColumns="False" ClientInstanceName="polinegrid" DataSourceID="odsPOLines" Visible="True" Width="100%" OnHtmlDataCellPrepared="gvItemSearch_HtmlDataCellPrepared">
            <Columns>
                <dx:GridViewDataTextColumn FieldName="Requisition" VisibleIndex="1" />
                <dx:GridViewDataHyperLinkColumn Caption="P/O" FieldName="PoTrimmed" UnboundExpression="Trim([PO])" UnboundType="String" VisibleIndex="2">
                    <PropertiesHyperLinkEdit NavigateUrlFormatString="~/Find/ShowPO.aspx?PO={0}" Target="_blank" />
                    <CellStyle Font-Underline="True" />
                </dx:GridViewDataHyperLinkColumn>
                <dx:GridViewDataTextColumn FieldName="ShipName" VisibleIndex="3" />
                <dx:GridViewDataTextColumn FieldName="JobTrimmed" VisibleIndex="4" Caption="Job" UnboundExpression="Trim([Job])" UnboundType="String">
                    <Settings AllowHeaderFilter="True" HeaderFilterMode="CheckedList" />
                </dx:GridViewDataTextColumn>
                <dx:GridViewDataTextColumn FieldName="VendorName" VisibleIndex="5" />
                <dx:GridViewDataTextColumn FieldName="QtyOrd" VisibleIndex="6" />
                <dx:GridViewDataTextColumn FieldName="UM" VisibleIndex="7" />
                <dx:GridViewDataTextColumn FieldName="ItemDesc" VisibleIndex="8" Caption="Description" />
                <dx:GridViewDataTextColumn FieldName="ItemNotes" VisibleIndex="9" />
                <dx:GridViewDataTextColumn FieldName="Ext" VisibleIndex="10">
                    <PropertiesTextEdit DisplayFormatString="c" />
                </dx:GridViewDataTextColumn>
                <dx:GridViewDataTextColumn FieldName="CostCodeTrimmed" VisibleIndex="11" Caption="Cost Code" UnboundExpression="Trim([CostCode])" UnboundType="String" />
                <dx:GridViewDataDateColumn FieldName="EntDate" VisibleIndex="12" Caption="Entered" SortIndex="1" SortOrder="Descending" />
                <dx:GridViewDataTextColumn FieldName="ContactID" Caption="User ID" VisibleIndex="13" />
                <dx:GridViewDataTextColumn FieldName="POStatus" VisibleIndex="14" />
                <dx:GridViewDataTextColumn FieldName="PODesc" VisibleIndex="15" Caption="P/O Description" />
                <dx:GridViewDataTextColumn Caption="Vendor" FieldName="VendorTrimmed" VisibleIndex="16" UnboundExpression="Trim([Vendor])" UnboundType="String">
                    <Settings AllowHeaderFilter="True" HeaderFilterMode="CheckedList" />
                </dx:GridViewDataTextColumn>
                <dx:GridViewDataTextColumn FieldName="WorkOrd" VisibleIndex="17" />
                <dx:GridViewDataTextColumn FieldName="QtyRcv" VisibleIndex="18" />
                <dx:GridViewDataHyperLinkColumn Caption="Cut Sheet" FieldName="Cutsheet" UnboundExpression="Mfg+Item" UnboundType="String" VisibleIndex="30">
                    <PropertiesHyperLinkEdit NavigateUrlFormatString="/PartImages/{0}.pdf" Target="_blank" Text="Cut Sheet" />
                </dx:GridViewDataHyperLinkColumn>
            </Columns>
            <SettingsPager PageSize="200" Position="Top">
                <PageSizeItemSettings Visible="True" />
            </SettingsPager>
            <SettingsCookies Enabled="True" StoreFiltering="False" />
            <Settings ShowGroupPanel="True" ColumnMinWidth="25" />
            <SettingsDataSecurity AllowDelete="False" AllowInsert="False" AllowEdit="False" />
        </dx:ASPxGridView>
        <asp:ObjectDataSource ID="odsPOLines" runat="server" SelectMethod="GetFindPOLines" TypeName="RentaNix.DAL.ApexDAL">
            <SelectParameters>
                <asp:SessionParameter Name="contactID" SessionField="ApexUser" Type="String" />
            </SelectParameters>
        </asp:ObjectDataSource>
    </div>
</asp:Content>
