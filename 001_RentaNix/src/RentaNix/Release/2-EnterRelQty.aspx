<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="2-EnterRelQty.aspx.cs" Inherits="RentaNix.Release._2_EnterRelQty" %>

<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <dx:ASPxLabel ID="lblReceiver" runat="server" Text="ASPxLabel" Font-Size="Large" ForeColor="Blue">
    </dx:ASPxLabel>
    <br />
    <dx:ASPxLabel ID="lblPO" runat="server" Text="ASPxLabel" Font-Size="Medium" ForeColor="DarkGreen">
    </dx:ASPxLabel>
    <br />
    <br />
    <dx:ASPxLabel ID="lblMustHaveRel" runat="server" Text="" Font-Size="Medium" ForeColor="Red">
    </dx:ASPxLabel>
        <br />
    <br />

    <dx:ASPxLabel ID="lblAction" runat="server" Text="" Font-Italic="True" Font-Size="Medium" ForeColor="Blue" ClientInstanceName="lblAction">
    </dx:ASPxLabel>
    <br />
    <br />

    <dx:ASPxGridView ID="grdRel" runat="server" DataSourceID="odsRel" AutoGenerateColumns="False" KeyFieldName="POLine" ClientInstanceName="RelGrid">
        <ClientSideEvents BatchEditStartEditing="function(s, e) {
                if (e.focusedColumn.fieldName != 'QtyRel' &amp;&amp; e.focusedColumn.fieldName != 'RelDate')
                    e.cancel = true;
            }" BatchEditRowValidating="function(s, e) {
                var grid = ASPxClientGridView.Cast(s);
                var unrelqty = e.validationInfo[grid.GetColumnByField('Unreleased').index];
                var relqty = e.validationInfo[grid.GetColumnByField('QtyRel').index];
                if (relqty.value &gt; unrelqty.value) {
                    relqty.isValid = false;
                    relqty.errorText = 'The release quantity cannot exceed the quantity un-released';
                } else {
                    relqty.isValid = true;
                }                
            
            }" />
        <SettingsPager Visible="False" PageSize="999" Mode="ShowPager">
        </SettingsPager>
        <SettingsEditing Mode="Batch">
            <BatchEditSettings StartEditAction="Click" />
        </SettingsEditing>
        <SettingsDataSecurity AllowInsert="False" AllowDelete="False" />
        <Columns>
            <dx:GridViewDataTextColumn FieldName="Release" VisibleIndex="0" ReadOnly="True">
                <CellStyle BackColor="SeaShell">
                </CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="PO" VisibleIndex="1" ReadOnly="True">
                <CellStyle BackColor="SeaShell">
                </CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="POLine" VisibleIndex="2" ReadOnly="True">
                <CellStyle BackColor="SeaShell">
                </CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="ItemDesc" Caption="Description" VisibleIndex="3" ReadOnly="True">
                <CellStyle BackColor="SeaShell">
                </CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="ItemNotes" VisibleIndex="4" ReadOnly="True">
                <CellStyle BackColor="SeaShell">
                </CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="CostCode" VisibleIndex="5" ReadOnly="True">
                <CellStyle BackColor="SeaShell">
                </CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="QtyOrd" VisibleIndex="6" ReadOnly="True">
                <CellStyle BackColor="SeaShell">
                </CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="QtyPrevRel" VisibleIndex="7" ReadOnly="True">
                <CellStyle BackColor="SeaShell">
                </CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Unreleased" Caption="Outstanding" VisibleIndex="8" ReadOnly="True">
                <CellStyle BackColor="SeaShell">
                </CellStyle>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataSpinEditColumn FieldName="QtyRel" VisibleIndex="9">
                <PropertiesSpinEdit AllowMouseWheel="False" NumberType="Float" Increment="0">
                    <SpinButtons ShowIncrementButtons="False">
                    </SpinButtons>
                    <ValidationSettings ErrorDisplayMode="Text">
                    </ValidationSettings>
                </PropertiesSpinEdit>
            </dx:GridViewDataSpinEditColumn>
            <dx:GridViewDataDateColumn FieldName="RelDate" VisibleIndex="10">
            </dx:GridViewDataDateColumn>
        </Columns>
    </dx:ASPxGridView>
    <table>
        <tr>
            <td style="padding-right: 4px">
                <dx:ASPxButton ID="btnSetAll" runat="server" Text="Release all Un-released Quantities" Width="250px" RenderMode="Button" OnClick="btnSetAll_Click">
                </dx:ASPxButton>
            </td>
            <td style="padding-right: 4px">
                <dx:ASPxButton ID="btnSetAll0" runat="server" Text="Set All Qty Rel to 0" Width="250px" RenderMode="Button" OnClick="btnSetAll0_Click">
                </dx:ASPxButton>
            </td>
            <td style="padding-right: 4px">
                <dx:ASPxButton ID="btnPdfExport" runat="server" Text="Export to PDF" UseSubmitBehavior="False" OnClick="btnPdfExport_Click">
                </dx:ASPxButton>
            </td>
            <td style="padding-right: 4px">
                <dx:ASPxButton ID="btnXlsxExport" runat="server" Text="Export to Excel" UseSubmitBehavior="False" OnClick="btnXlsxExport_Click">
                </dx:ASPxButton>
            </td>
        </tr>
    </table>
    <dx:ASPxGridViewExporter ID="gridExport" runat="server" GridViewID="grdRel" ReportHeader="Released Items" FileName="ReleasedItems" Landscape="True">
    </dx:ASPxGridViewExporter>

        <br />
    <br />
    <table style="margin: 15px">
        <tr>
            <td>
                <dx:ASPxUploadControl ID="ASPxUploadControl1" runat="server" UploadMode="Standard" Width="300px" NullText="Upload PDF or JPG File" ShowProgressPanel="True" OnFileUploadComplete="ASPxUploadControl1_FileUploadComplete">
                    <ValidationSettings AllowedFileExtensions=".pdf, .jpg">
                    </ValidationSettings>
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
    <br />
    <table>
        <tr>
            <td>
                <dx:ASPxButton ID="btnFinishRel" runat="server" Text="Finish Release" Width="138px" RenderMode="Button" Font-Size="Small" OnClick="btnFinishRel_Click">
                </dx:ASPxButton>
            </td>
            <td>
                <dx:ASPxButton ID="btnCancel" runat="server" Text="Cancel Release" AutoPostBack="False" Width="138px" RenderMode="Button" Font-Size="Small">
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
                            <dx:ASPxButton ID="btnCancelYes" runat="server" AutoPostBack="False" Text="Yes, cancel this release" EnableViewState="False" OnClick="btnCancelYes_Click">
                                <ClientSideEvents Click="function(s, e) {
                                        e.processOnServer = true;
                                        popConfirmCancel.Hide();
                                    }" />
                            </dx:ASPxButton>
                        </td>
                        <td>
                            <dx:ASPxButton ID="ASPxButton3" runat="server" AutoPostBack="False" Text="No, keep this release" EnableViewState="False">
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
                                <dx:ASPxLabel ID="ASPxLabel2" runat="server" Text="Your release has been cancelled as requested.">
                                </dx:ASPxLabel>
                            </p>
                            <p>
                                <dx:ASPxButton ID="ASPxButton1" runat="server" AutoPostBack="False" Text="OK" EnableViewState="False">
                                    <ClientSideEvents Click="function(s, e) {
                                        e.processOnServer = false;
                                        popCancelled.Hide();
                                        window.location.replace('1-SelectPO.aspx');
                                    }" />
                                </dx:ASPxButton>
                            </p>
                        </td>
                    </tr>
                </table>
            </dx:PopupControlContentControl>
        </ContentCollection>
    </dx:ASPxPopupControl>

    <asp:ObjectDataSource ID="odsRel" runat="server" DataObjectTypeName="RentaNix.DAL.ReleaseItem" SelectMethod="GetReleaseItems" TypeName="RentaNix.DAL.ApexDAL" UpdateMethod="SaveReleaseLine">
        <SelectParameters>
            <asp:SessionParameter SessionField="Release" Name="release" Type="Int32" />
            <asp:SessionParameter SessionField="ReleasePO" Name="po" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <dx:ASPxLoadingPanel ID="ASPxLoadingPanel1" runat="server" ContainerElementID="ASPxUploadControl1" ClientInstanceName="loadingPanel">
    </dx:ASPxLoadingPanel>
</asp:Content>
