<%@ Page Title="Requisition Items" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="ViewCart.aspx.cs" Inherits="RentaNix.Requisition.ViewCart" MaintainScrollPositionOnPostBack="true" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <dx:ASPxLabel ID="lblTitle" runat="server" Text="ASPxLabel" Font-Size="Large" ForeColor="Blue">
    </dx:ASPxLabel>
    <br />
    <dx:ASPxLabel ID="lblJob" runat="server" Text="ASPxLabel" Font-Size="Medium" ForeColor="DarkGreen">
    </dx:ASPxLabel>
    <br />
    <br />
    <dx:ASPxLabel ID="lblMustHaveLine" runat="server" Text="" Font-Size="Medium" ForeColor="Red">
    </dx:ASPxLabel>
    <br />
    <br />
    <table>
        <tr>
            <td>
                <dx:ASPxButton ID="btnFinishReq" runat="server" Text="Finish Requisition" Width="145px" RenderMode="Button" Font-Size="Small" OnClick="btnFinishReq_Click">
                </dx:ASPxButton>
            </td>
            <td style="padding-left: 4px">
                <dx:ASPxButton ID="btnCancel" runat="server" Text="Cancel Requisition" AutoPostBack="False" Width="145px" RenderMode="Button" Font-Size="Small">
                    <ClientSideEvents Click="function(s, e) { popConfirmCancel.Show(); }" />
                </dx:ASPxButton>
            </td>
            <td style="padding-left: 4px">
                <dx:ASPxButton ID="btnAddItem" runat="server" Width="145px" RenderMode="Button" Font-Size="Small" Text="Continue Adding Items" OnClick="btnAddItem_Click">
                </dx:ASPxButton>
            </td>
        </tr>
    </table>
    <br />
    <br />
    <dx:ASPxGridView ID="grdReq" runat="server" AutoGenerateColumns="False" DataSourceID="odsCartLines" ClientIDMode="AutoID" KeyFieldName="ID" OnHtmlRowPrepared="grdReq_HtmlRowPrepared">
        <Columns>
            <dx:GridViewCommandColumn ShowDeleteButton="True" ShowEditButton="True" VisibleIndex="0">
            </dx:GridViewCommandColumn>
            <dx:GridViewDataTextColumn FieldName="ID" Visible="False" VisibleIndex="1">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="ContactID" VisibleIndex="2" Visible="False">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Mfg" VisibleIndex="13" ReadOnly="True">
                <CellStyle BackColor="SeaShell">
                    <BorderLeft BorderStyle="None" />
                    <BorderRight BorderStyle="None" />
                </CellStyle>
                <EditFormSettings Visible="False" />
                <EditCellStyle BackColor="SeaShell" ForeColor="SeaShell">
                </EditCellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Item" VisibleIndex="14" ReadOnly="True">
                <CellStyle BackColor="SeaShell">
                    <BorderLeft BorderStyle="None" />
                    <BorderRight BorderStyle="None" />
                </CellStyle>
                <EditFormSettings Visible="False" />
                <EditCellStyle BackColor="SeaShell" ForeColor="SeaShell">
                </EditCellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataImageColumn FieldName="UPC" Caption=" " VisibleIndex="3">
                <PropertiesImage ImageUrlFormatString="/PartImages/{0}.jpg">
                </PropertiesImage>
                <CellStyle BackColor="SeaShell">
                </CellStyle>
            </dx:GridViewDataImageColumn>
            <dx:GridViewDataTextColumn FieldName="ItemDesc" VisibleIndex="4" Caption="Description">
                <PropertiesTextEdit MaxLength="60">
                </PropertiesTextEdit>
                <CellStyle>
                    <BorderLeft BorderStyle="None" />
                    <BorderRight BorderStyle="None" />
                </CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="QtyOrd" VisibleIndex="5" Caption="Quantity">
                <CellStyle>
                    <BorderLeft BorderStyle="None" />
                    <BorderRight BorderStyle="None" />
                </CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="UM" Visible="False" VisibleIndex="6">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Price" Visible="False" VisibleIndex="7">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Ext" Visible="False" VisibleIndex="8">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="CostCode" VisibleIndex="10">
                <CellStyle>
                    <BorderLeft BorderStyle="None" />
                    <BorderRight BorderStyle="None" />
                </CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Taxable" Visible="False" VisibleIndex="11">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="ItemNotes" VisibleIndex="9">
                <PropertiesTextEdit MaxLength="2000">
                </PropertiesTextEdit>
                <CellStyle>
                    <BorderLeft BorderStyle="None" />
                    <BorderRight BorderStyle="None" />
                </CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="ReqLine" VisibleIndex="12" Visible="False">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn Caption="Quick Code" FieldName="Cat" ReadOnly="True" VisibleIndex="15" ShowInCustomizationForm="False">
                <CellStyle BackColor="SeaShell">
                    <BorderLeft BorderStyle="None" />
                    <BorderRight BorderStyle="None" />
                </CellStyle>
                <EditFormSettings Visible="False" />
                <EditCellStyle BackColor="SeaShell" ForeColor="SeaShell">
                </EditCellStyle>
            </dx:GridViewDataTextColumn>
        </Columns>
        <Settings ShowTitlePanel="True" />
        <Templates>
            <TitlePanel>
            </TitlePanel>
        </Templates>
        <SettingsBehavior ConfirmDelete="True" />
        <SettingsPager PageSize="25">
        </SettingsPager>
        <SettingsEditing Mode="Inline" />
        <SettingsText EmptyDataRow="There are no items in your requisition" />
        <Styles>
            <CommandColumnItem Font-Size="Small">
            </CommandColumnItem>
        </Styles>
    </dx:ASPxGridView>
    <table>
        <tr>
            <td>
                <dx:ASPxButton ID="btnPdfExport" runat="server" Text="Export to PDF" UseSubmitBehavior="False" Width="145px" OnClick="btnPdfExport_Click">
                </dx:ASPxButton>
            </td>
            <td style="padding-left: 4px">
                <dx:ASPxButton ID="btnXlsxExport" runat="server" Text="Export to Excel" UseSubmitBehavior="False" Width="145px" OnClick="btnXlsxExport_Click">
                </dx:ASPxButton>
            </td>
            <td style="padding-left: 4px">
                <dx:ASPxButton ID="btnSaveCart" runat="server" Text="Save this Requisition" UseSubmitBehavior="False" Width="145px" OnClick="btnSaveCart_Click">
                </dx:ASPxButton>
            </td>
        </tr>
    </table>

    <dx:ASPxGridViewExporter ID="gridExport" runat="server" GridViewID="grdReq" ReportHeader="Requisition Items" FileName="ReqItems" Landscape="True">
    </dx:ASPxGridViewExporter>
    <asp:ObjectDataSource ID="odsCartLines" runat="server" DataObjectTypeName="RentaNix.DAL.CartLine" DeleteMethod="DeleteCartLine" InsertMethod="SaveCartLine" SelectMethod="GetCartLines" TypeName="RentaNix.DAL.ApexDAL" UpdateMethod="SaveCartLine">
        <SelectParameters>
            <asp:SessionParameter Name="contactID" SessionField="ApexUser" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>

    <br />
    <br />

    <dx:ASPxGridView ID="gvCartImages" runat="server" AutoGenerateColumns="False" DataSourceID="odsCartImages" Caption="Uploaded Documents" KeyFieldName="ID">
        <SettingsDataSecurity AllowInsert="False" AllowEdit="False" />
        <Columns>
            <dx:GridViewCommandColumn ShowDeleteButton="True" VisibleIndex="0">
            </dx:GridViewCommandColumn>
            <dx:GridViewDataTextColumn FieldName="ContactID" VisibleIndex="1" Visible="False">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="ImgRef" VisibleIndex="2" Visible="False">
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="ImgName" Caption="Document Name" VisibleIndex="3">
            </dx:GridViewDataTextColumn>
        </Columns>
    </dx:ASPxGridView>

    <asp:ObjectDataSource ID="odsCartImages" runat="server" DataObjectTypeName="RentaNix.DAL.CartImage" DeleteMethod="DeleteCartImage" SelectMethod="GetCartImages" TypeName="RentaNix.DAL.ApexDAL">
        <SelectParameters>
            <asp:SessionParameter SessionField="ApexUser" Name="contactID" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <dx:ASPxPopupControl ID="ASPxPopupControl1" runat="server" HeaderText="Confirm cancellation" PopupHorizontalAlign="WindowCenter" PopupVerticalAlign="WindowCenter" Modal="True" CloseAction="CloseButton" ClientInstanceName="popConfirmCancel" AllowDragging="True">
        <ContentCollection>
            <dx:PopupControlContentControl runat="server">
                <table>
                    <tr>
                        <td>
                            <dx:ASPxButton ID="btnCancelYes" runat="server" AutoPostBack="False" Text="Yes, cancel this requisition" EnableViewState="False" OnClick="btnCancelYes_Click">
                                <ClientSideEvents Click="function(s, e) {
                                        e.processOnServer = true;
                                        popConfirmCancel.Hide();
                                    }" />
                            </dx:ASPxButton>
                        </td>
                        <td>
                            <dx:ASPxButton ID="ASPxButton3" runat="server" AutoPostBack="False" Text="No, keep this requisition" EnableViewState="False">
                                <ClientSideEvents Click="function(s, e) {
                                        e.processOnServer = false;
                                        popConfirmCancel.Hide();
                                    }" />
                            </dx:ASPxButton>
                        </td>
                    </tr>
                </table>
            </dx:PopupControlContentControl>
        </ContentCollection>
    </dx:ASPxPopupControl>

    <dx:ASPxPopupControl ID="popCancelled" runat="server" HeaderText="Cancelled" PopupHorizontalAlign="WindowCenter" PopupVerticalAlign="WindowCenter" Modal="True" CloseAction="CloseButton" ClientInstanceName="popCancelled" AllowDragging="True">
        <ContentCollection>
            <dx:PopupControlContentControl runat="server">
                <table>
                    <tr>
                        <td style="text-align: center">
                            <p>
                                <dx:ASPxLabel ID="ASPxLabel2" runat="server" Text="Your requisition has been cancelled as requested.">
                                </dx:ASPxLabel>
                            </p>
                            <p>
                                <dx:ASPxButton ID="ASPxButton2" runat="server" AutoPostBack="False" Text="OK" EnableViewState="False">
                                    <ClientSideEvents Click="function(s, e) {
                                        e.processOnServer = false;
                                        popCancelled.Hide();
                                        window.location.replace('EnterJob.aspx');
                                    }" />
                                </dx:ASPxButton>
                            </p>
                        </td>
                    </tr>
                </table>
            </dx:PopupControlContentControl>
        </ContentCollection>
    </dx:ASPxPopupControl>
</asp:Content>
