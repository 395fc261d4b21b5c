<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="2-EnterRcvQty.aspx.cs" Inherits="RentaNix.Receiver._2_EnterRcvQty" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <dx:ASPxLabel ID="lblReceiver" runat="server" Text="ASPxLabel" Font-Size="Large" ForeColor="Blue"></dx:ASPxLabel>
    <br />
    <dx:ASPxLabel ID="lblPO" runat="server" Text="ASPxLabel" Font-Size="Medium" ForeColor="DarkGreen"></dx:ASPxLabel>
    <br />
    <br />

    <dx:ASPxLabel ID="lblAction" runat="server" Text="" Font-Italic="True" Font-Size="Medium" ForeColor="Blue" ClientInstanceName="lblAction"></dx:ASPxLabel>

    <br />

    <dx:ASPxGridView ID="grdRcv" runat="server" DataSourceID="odsRcvL" AutoGenerateColumns="False" KeyFieldName="PoLine" OnHtmlRowPrepared="grdRcv_HtmlRowPrepared">
        <ClientSideEvents BatchEditStartEditing="function(s, e) {
                if (e.focusedColumn.fieldName != 'QtyRcv' && e.focusedColumn.fieldName != 'RcvDate')
                    e.cancel = true;
            }" />
        <SettingsPager Visible="False" PageSize="999"></SettingsPager>
        <SettingsEditing Mode="Batch">
            <BatchEditSettings StartEditAction="Click" />
        </SettingsEditing>
        <SettingsDataSecurity AllowInsert="False" AllowDelete="False" />
        <Columns>
            <dx:GridViewDataTextColumn FieldName="UM" VisibleIndex="1" ReadOnly="True" Visible="False">
                <CellStyle BackColor="SeaShell"></CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Cost" VisibleIndex="2" ReadOnly="True" Visible="False">
                <CellStyle BackColor="SeaShell"></CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Status" VisibleIndex="3" ReadOnly="True" Visible="False">
                <CellStyle BackColor="SeaShell"></CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Rcv" VisibleIndex="4" ReadOnly="True">
                <CellStyle BackColor="SeaShell"></CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="PoLine" VisibleIndex="5" ReadOnly="True">
                <CellStyle BackColor="SeaShell"></CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="ItemDesc" VisibleIndex="6" ReadOnly="True">
                <CellStyle BackColor="SeaShell"></CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="QtyOrd" VisibleIndex="7" ReadOnly="True">
                <CellStyle BackColor="SeaShell"></CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="QtyPrevRcv" VisibleIndex="8" ReadOnly="True">
                <CellStyle BackColor="SeaShell"></CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="QtyOutst" VisibleIndex="9" ReadOnly="True">
                <CellStyle BackColor="SeaShell"></CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataSpinEditColumn FieldName="QtyRcv" VisibleIndex="10">
                <PropertiesSpinEdit AllowMouseWheel="False" NumberType="Float" Increment="0">
                    <SpinButtons ShowIncrementButtons="False"></SpinButtons>
                </PropertiesSpinEdit>
            </dx:GridViewDataSpinEditColumn>
            <dx:GridViewDataDateColumn FieldName="RcvDate" VisibleIndex="11">
            </dx:GridViewDataDateColumn>
        </Columns>
    </dx:ASPxGridView>

    <br />

    <table>
        <tr>
            <td style="padding-right: 4px">
                <dx:ASPxButton ID="btnSetAll" runat="server" Text="Receive all Outstanding Quantities" RenderMode="Button" Font-Size="Small" OnClick="btnSetAll_Click"></dx:ASPxButton>
            </td>
            <td style="padding-right: 4px">
                <dx:ASPxButton ID="btnSetAll0" runat="server" Text="Set All Received Quantities to 0" RenderMode="Button" Font-Size="Small" OnClick="btnSetAll0_Click"></dx:ASPxButton>
            </td>
            <td style="padding-right: 4px">
                <dx:ASPxButton ID="btnPdfExport" runat="server" Text="Export to PDF" UseSubmitBehavior="False" OnClick="btnPdfExport_Click"></dx:ASPxButton>
            </td>
            <td style="padding-right: 4px">
                <dx:ASPxButton ID="btnXlsxExport" runat="server" Text="Export to Excel" UseSubmitBehavior="False" OnClick="btnXlsxExport_Click"></dx:ASPxButton>
            </td>
        </tr>
    </table>
    <dx:ASPxGridViewExporter ID="gridExport" runat="server" GridViewID="grdRcv" ReportHeader="Received Items" FileName="ReceivedItems" Landscape="True"></dx:ASPxGridViewExporter>

    <br />
    <table>
        <tr>
            <td>
                <dx:ASPxUploadControl ID="ASPxUploadControl1" runat="server" UploadMode="Standard" Width="300px" NullText="Upload PDF or JPG File" ShowProgressPanel="True" OnFileUploadComplete="ASPxUploadControl1_FileUploadComplete">
                    <ValidationSettings AllowedFileExtensions=".pdf, .jpg"></ValidationSettings>
                </dx:ASPxUploadControl>
            </td>
            <td style="padding-left: 10px">
                <dx:ASPxButton ID="btnUpload" runat="server" AutoPostBack="True" Text="Upload" ClientInstanceName="btnUploadViaPostback">
                    <ClientSideEvents Click="function(s, e) { loadingPanel.Show(); }" />
                </dx:ASPxButton>
            </td>
        </tr>
    </table>
    <br />
    <table>
        <tr>
            <td>
                <dx:ASPxButton ID="btnFinishRcv" runat="server" Text="Finish Receiver" Width="138px" RenderMode="Button" Font-Size="Small" OnClick="btnFinishRcv_Click"></dx:ASPxButton>
            </td>
            <td>
                <dx:ASPxButton ID="btnCancel" runat="server" Text="Cancel Receiver" AutoPostBack="False" Width="138px" RenderMode="Button" Font-Size="Small">
                    <ClientSideEvents Click="function(s, e) { popConfirmCancel.Show(); }" />
                </dx:ASPxButton>
            </td>
        </tr>
    </table>

    <dx:ASPxPopupControl ID="ASPxPopupControl1" runat="server" HeaderText="Confirm cancellation" PopupHorizontalAlign="WindowCenter" PopupVerticalAlign="WindowCenter" Modal="True" CloseAction="CloseButton" ClientInstanceName="popConfirmCancel" AllowDragging="True">
        <ContentCollection>
            <dx:PopupControlContentControl runat="server">
                <table>
                    <tr>
                        <td>
                            <dx:ASPxButton ID="btnCancelYes" runat="server" AutoPostBack="False" Text="Yes, cancel this receiver" EnableViewState="False" OnClick="btnCancelYes_Click">
                                <ClientSideEvents Click="function(s, e) {
                                        e.processOnServer = true;
                                        popConfirmCancel.Hide();
                                    }" />
                            </dx:ASPxButton>
                        </td>
                        <td>
                            <dx:ASPxButton ID="ASPxButton3" runat="server" AutoPostBack="False" Text="No, keep this receiver" EnableViewState="False">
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
                                <dx:ASPxLabel ID="ASPxLabel2" runat="server" Text="Your receiver has been cancelled as requested."></dx:ASPxLabel>
                            </p>
                            <p>
                                <dx:ASPxButton ID="ASPxButton1" runat="server" AutoPostBack="False" Text="OK" EnableViewState="False">
                                    <ClientSideEvents Click="function(s, e) {
                                        e.processOnServer = false;
                                        popCancelled.Hide();
                                        window.location.replace('1-EnterReceiver.aspx');
                                    }" />
                                </dx:ASPxButton>
                            </p>
                        </td>
                    </tr>
                </table>
            </dx:PopupControlContentControl>
        </ContentCollection>
    </dx:ASPxPopupControl>



    <asp:ObjectDataSource ID="odsRcvL" runat="server" DataObjectTypeName="RentaNix.DAL.RcvL" SelectMethod="GetRcvLines" TypeName="RentaNix.DAL.ApexDAL" UpdateMethod="SaveRcvLine">
        <SelectParameters>
            <asp:SessionParameter SessionField="Receiver" Name="receiver" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <dx:ASPxLoadingPanel ID="ASPxLoadingPanel1" runat="server" ContainerElementID="ASPxUploadControl1" ClientInstanceName="loadingPanel"></dx:ASPxLoadingPanel>
</asp:Content>
