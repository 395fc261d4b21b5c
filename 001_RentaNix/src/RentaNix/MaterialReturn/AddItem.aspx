<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="AddItem.aspx.cs" Inherits="RentaNix.MaterialReturn.AddItem" %>
<%@ Register assembly="DevExpress.Web.v23.2, Version=23.2.4.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a" namespace="DevExpress.Web" tagprefix="dx" %>
<%@ Register assembly="DevExpress.Data.v23.2, Version=23.2.4.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a" namespace="DevExpress.Data" tagprefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">

    <dx:ASPxSplitter ID="ASPxSplitter1" runat="server" Width="100%" Orientation="Vertical" AllowResize="False" FullscreenMode="true" SeparatorVisible="False">
        <Styles>
            <Pane>
                <Paddings Padding="0px" />
            </Pane>
        </Styles>
        <Panes >
            <dx:SplitterPane ScrollBars="None" Name="Header" PaneStyle-CssClass="headerPane" AutoHeight="true" MaxSize="100px">
                <PaneStyle >
                    <BorderBottom BorderWidth="1px" />
                </PaneStyle>
                <ContentCollection>
                     <dx:SplitterContentControl ID="SplitterContentControl1" runat="server">
                        <div class="headerTop">
                            <table style="margin: 15px">
                                <tr>
                                    <td>
                                        <dx:ASPxLabel ID="lblTitle" Font-Size="Large" runat="server" Text="ASPxLabel">
                                        </dx:ASPxLabel>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <dx:ASPxLabel ID="lblJob" Font-Size="Medium" runat="server" Text="ASPxLabel">
                                        </dx:ASPxLabel>
                                    </td>
                                </tr>
                            </table>
                             <table style="float: right; margin-right: 150px">
                                 <tr>
                                     <td>
                                        <dx:ASPxButton ID="btnViewReturnCart" ClientInstanceName="btnViewReturnCart" OnClick="btnViewReturnCart_Click" runat="server" Text="View Return Cart" Image-Url="../Images/cart_full.png" UseSubmitBehavior="false" Border-BorderWidth="0px" />
                                     </td>
                                 </tr>
                             </table>
                        </div>
                    </dx:SplitterContentControl>
                </ContentCollection>
            </dx:SplitterPane>
            <dx:SplitterPane ScrollBars="None" Name="Content" PaneStyle-CssClass="mainContentPane" AutoHeight="true">
                <PaneStyle BackColor="White">
                    <BorderBottom BorderWidth="1px" />
                </PaneStyle>
                <ContentCollection>
                    <dx:SplitterContentControl ID="SplitterContentControl3" runat="server">
                        <dx:ASPxLabel ID="lblAction" Font-Size="Medium" ClientInstanceName="lblAction" ForeColor="Blue" Font-Italic="true" runat="server" Text="">
                        </dx:ASPxLabel>
                        <dx:ASPxGridView ID="gvItemSearch" runat="server" ClientInstanceName="ItemSearch" AutoGenerateColumns="False" KeyFieldName="ID" DataSourceID="odsRetItem" OnRowUpdated="gvItemSearch_RowUpdated" OnBatchUpdate="gvItemSearch_BatchUpdate" OnCustomButtonCallback="gvItemSearch_CustomButtonCallback">
                             <ClientSideEvents EndCallback="function(s, e) {
                                    //ItemSearch.SetClientVisible(false);
	                                if (s.cpItemsAdded == true) {
                                       delete s.cpItemsAdded;
	                                   lblAction.SetText('Your item(s) have been added to the material return');
	                                }
	                                else {
	                                   lblAction.SetText('');
	                                }
                                    if (s.cpReturnCartText != null) {
                                        btnViewReturnCart.SetText(s.cpReturnCartText);
                                        delete s.cpReturnCartText;
                                    }
                                    if (s.cpDoHistory == true) {
                                        window.open('/Requisition/ItemHistory.aspx','_blank');
                                        delete s.cpDoHistory;
                                    }
                                    SetButtonsVisibility(s);
                                }" BatchEditStartEditing="function(s, e) {
                                    if (e.focusedColumn.fieldName != 'QtyRet')
                                        e.cancel = true;
                                }" BatchEditEndEditing="OnBatchEditEndEditing" Init="function(s, e) { SetButtonsVisibility(s) }" />
                            <Columns>
                                <dx:GridViewDataTextColumn FieldName="ID" ReadOnly="true" Visible="false">
                                    <CellStyle BackColor="SeaShell">
                                    </CellStyle>
                                </dx:GridViewDataTextColumn>
                                <dx:GridViewDataTextColumn FieldName="Price" ReadOnly="true" Visible="false">
                                    <CellStyle BackColor="SeaShell">
                                    </CellStyle>
                                </dx:GridViewDataTextColumn>
                                <dx:GridViewDataImageColumn FieldName="UPC" VisibleIndex="2" Caption=" ">
                                    <PropertiesImage ImageUrlFormatString="/PartImages/{0}.jpg"></PropertiesImage>
                                    <CellStyle BackColor="SeaShell">
                                    </CellStyle>
                                </dx:GridViewDataImageColumn>
                                <dx:GridViewDataTextColumn FieldName="POVendorName" VisibleIndex="3" ReadOnly="true">
                                    <Settings AutoFilterCondition="Contains" />
                                    <CellStyle BackColor="SeaShell">
                                    </CellStyle>
                                </dx:GridViewDataTextColumn>
                                <dx:GridViewDataHyperLinkColumn Caption="P/O" FieldName="PO" UnboundExpression="Trim([PO])" UnboundType="String" VisibleIndex="4">            
                                    <PropertiesHyperLinkEdit NavigateUrlFormatString="~/Find/ShowPO.aspx?PO={0}" Target="_blank" />
                                    <Settings AutoFilterCondition="Contains" />
                                    <CellStyle Font-Underline="true" BackColor="SeaShell">
                                    </CellStyle>
                                </dx:GridViewDataHyperLinkColumn>
                                <dx:GridViewDataTextColumn FieldName="ItemDesc" VisibleIndex="5" Caption="Description" ReadOnly="true" Width="250px">
                                    <Settings AutoFilterCondition="Contains" />
                                    <CellStyle BackColor="SeaShell">
                                    </CellStyle>
                                </dx:GridViewDataTextColumn>
                                <dx:GridViewDataTextColumn FieldName="ItemNotes" VisibleIndex="6" ReadOnly="true">
                                    <Settings AutoFilterCondition="Contains" />
                                    <CellStyle BackColor="SeaShell">
                                    </CellStyle>
                                </dx:GridViewDataTextColumn>
                                <dx:GridViewDataTextColumn FieldName="QtyOrd" VisibleIndex="7" ReadOnly="true">
                                    <Settings AutoFilterCondition="Contains" />
                                    <CellStyle BackColor="SeaShell">
                                    </CellStyle>
                                </dx:GridViewDataTextColumn>
                                <dx:GridViewDataSpinEditColumn FieldName="QtyRet" VisibleIndex="8" Caption="Qty Returned" Width="75px">
                                    <PropertiesSpinEdit AllowMouseWheel="false" NumberType="Float" Increment="0">
                                        <SpinButtons ShowIncrementButtons="false" />
                                    </PropertiesSpinEdit>
                                </dx:GridViewDataSpinEditColumn>
                                <dx:GridViewDataTextColumn FieldName="CostCode" VisibleIndex="9" Caption="Cost Code" ReadOnly="true">
                                    <Settings AutoFilterCondition="BeginsWith" />
                                    <CellStyle BackColor="SeaShell">
                                    </CellStyle>
                                </dx:GridViewDataTextColumn>
                                <dx:GridViewDataTextColumn FieldName="Mfg" VisibleIndex="10" Caption="Mfg#" ReadOnly="true">
                                    <Settings AutoFilterCondition="BeginsWith" />
                                    <CellStyle BackColor="SeaShell">
                                    </CellStyle>
                                </dx:GridViewDataTextColumn>
                                <dx:GridViewDataTextColumn FieldName="Item" VisibleIndex="11" Caption="Item#" ReadOnly="true">
                                    <Settings AutoFilterCondition="BeginsWith" />
                                    <CellStyle BackColor="SeaShell">
                                    </CellStyle>
                                </dx:GridViewDataTextColumn>
                                <dx:GridViewDataDateColumn FieldName="POEntDate" VisibleIndex="11" Caption="P/O Date" ReadOnly="true">
                                    <Settings AutoFilterCondition="BeginsWith" />
                                    <CellStyle BackColor="SeaShell">
                                    </CellStyle>
                                </dx:GridViewDataDateColumn>
                                <dx:GridViewDataTextColumn FieldName="POLine" VisibleIndex="11" Caption="P/O Line" ReadOnly="true">
                                    <Settings AutoFilterCondition="BeginsWith" />
                                    <CellStyle BackColor="SeaShell">
                                    </CellStyle>
                                </dx:GridViewDataTextColumn>
                                <dx:GridViewCommandColumn ButtonType="Button" Caption="History" VisibleIndex="22">
                                    <CustomButtons>
                                        <dx:GridViewCommandColumnCustomButton ID="cbHistory" Text="History" />
                                    </CustomButtons>
                                </dx:GridViewCommandColumn>
                            </Columns>
                            <Templates>
                                <PagerBar>
                                    <dx:ASPxGridViewTemplateReplacement ReplacementType="Pager" runat="server" />
                                    <div style="text-align: right">
                                        <dx:ASPxButton ID="btnSave" ClientInstanceName="btnSave" RenderMode="Link" Text="Add selected items below to return cart" AutoPostBack="false" runat="server">
                                            <ClientSideEvents Click="function(s, e){ ItemSearch.UpdateEdit(); }" />
                                        </dx:ASPxButton>
                                        <dx:ASPxButton ID="btnCancel" ClientInstanceName="btnCancel" RenderMode="Link" Text="Clear quantities" AutoPostBack="false" runat="server">
                                            <ClientSideEvents Click="function(s, e){ ItemSearch.CancelEdit(); SetButtonsVisibility(ItemSearch); }" />
                                        </dx:ASPxButton>
                                    </div>
                                </PagerBar>
                            </Templates>
                            <SettingsCommandButton>
                                <CancelButton Text="Clear quantities"></CancelButton>
                                <UpdateButton Text="Add selected items to Return Cart"></UpdateButton>
                            </SettingsCommandButton>
                            <SettingsBehavior AllowSort="true" EnableCustomizationWindow="false" />
                            <SettingsPager PageSize="200" Position="Top">
                                <PageSizeItemSettings Visible="true" />
                            </SettingsPager>
                            <SettingsEditing Mode="Batch">
                                <BatchEditSettings StartEditAction="Click"></BatchEditSettings>
                            </SettingsEditing>
                            <SettingsText CommandBatchEditPreviewChanges="Preview additions to return Return Cart" />
                            <SettingsDataSecurity AllowDelete="False" AllowInsert="False" />
                            <Settings ShowFilterRow="true" ShowGroupPanel="True" ShowFilterRowMenu="true" ShowFilterBar="Hidden" ShowStatusBar="Visible" />
                            <Styles >
                              <FilterRow BackColor="Yellow"></FilterRow>
                             <FilterBar BackColor="Yellow"></FilterBar>
                              <FilterBarLink BackColor="Yellow"></FilterBarLink>
                              <FilterBarCheckBoxCell BackColor="Yellow"></FilterBarCheckBoxCell>
                              <FilterBarImageCell BackColor="Yellow"></FilterBarImageCell>
                              <FilterBarExpressionCell BackColor="Yellow"></FilterBarExpressionCell>
                              <FilterBarClearButtonCell BackColor="Yellow"></FilterBarClearButtonCell>
                            </Styles>
                       </dx:ASPxGridView>
                        <br />
                        <br />
                        <dx:ASPxFormLayout runat="server" ID="frmQuickAdd" >
                            <Items>
                                <dx:LayoutGroup Caption="Quick Add">
                                    <Items>
                                        <dx:LayoutItem Caption="Description" HelpText="You can also enter a quick code or catalog number">
                            <LayoutItemNestedControlCollection>
                                <dx:LayoutItemNestedControlContainer runat="server">
                                    <dx:ASPxTextBox ID="txtItemDesc" Width="170px" runat="server" MaxLength="60">
                                        <ValidationSettings ValidationGroup="ManualAdd">
                                            <RequiredField IsRequired="true" ErrorText="Please enter a description" />
                                        </ValidationSettings>
                                    </dx:ASPxTextBox>
                                </dx:LayoutItemNestedControlContainer>
                            </LayoutItemNestedControlCollection>
                        </dx:LayoutItem>
                         <dx:LayoutItem Caption="Quantity">
                                            <LayoutItemNestedControlCollection>
                                                <dx:LayoutItemNestedControlContainer runat="server">
                                                    <dx:ASPxSpinEdit ID="spinQuantity" runat="server" MinValue="1" MaxValue="999999" AllowMouseWheel="false" NumberType="Float" Increment="0" Number="1">
                                                        <SpinButtons ShowIncrementButtons="false" />
                                                        <ValidationSettings ValidationGroup="ManualAdd">
                                                            <RequiredField IsRequired="true" ErrorText="Please enter a valid quantity" />
                                                        </ValidationSettings>
                                                    </dx:ASPxSpinEdit>
                                                </dx:LayoutItemNestedControlContainer>
                                            </LayoutItemNestedControlCollection>
                                        </dx:LayoutItem>
                                        <dx:LayoutItem Name="liCostCode" Caption="Cost Code">
                            <LayoutItemNestedControlCollection>
                                <dx:LayoutItemNestedControlContainer runat="server" ID="linccCostCode">
                                    <dx:ASPxTextBox ID="txtCostCode" Width="170px" runat="server" MaxLength="9">
                                    </dx:ASPxTextBox>
                                </dx:LayoutItemNestedControlContainer>
                            </LayoutItemNestedControlCollection>
                                        </dx:LayoutItem>
                                        <dx:LayoutItem Caption="Extended Description">
                            <LayoutItemNestedControlCollection>
                                <dx:LayoutItemNestedControlContainer runat="server">
                                    <dx:ASPxTextBox ID="txtItemNotes" Width="170px" runat="server" MaxLength="2000">
                                    </dx:ASPxTextBox>
                                </dx:LayoutItemNestedControlContainer>
                            </LayoutItemNestedControlCollection>
                        </dx:LayoutItem>
                        <dx:LayoutItem Caption="">
                            <LayoutItemNestedControlCollection>
                                <dx:LayoutItemNestedControlContainer runat="server">
                                    <dx:ASPxButton ID="btnAddToReturn" OnClick="btnAddToReturn_Click" runat="server" Text="Add to Return">
                                        <ClientSideEvents Click="function(s, e) {
                                                            if (ASPxClientEdit.ValidateGroup('ManualAdd')) e.processOnServer = true;
                                                            else e.processOnServer = false; }" />
                                    </dx:ASPxButton>
                                </dx:LayoutItemNestedControlContainer>
                            </LayoutItemNestedControlCollection>
                                        </dx:LayoutItem>
                                    </Items>
                                </dx:LayoutGroup>
                            </Items>
                        </dx:ASPxFormLayout>
                    </dx:SplitterContentControl>
                </ContentCollection>
            </dx:SplitterPane>
        </Panes>
    </dx:ASPxSplitter>
    <asp:ObjectDataSource ID="odsRetItem" runat="server" SelectMethod="ReturnJobItems" TypeName="RentaNix.DAL.ApexDAL" UpdateMethod="UpdateReturnItem" DataObjectTypeName="RentaNix.DAL.ReturnItem">
           
    </asp:ObjectDataSource>
    <dx:ASPxLoadingPanel ID="ASPxLoadingPanel1" runat="server" ContainerElementID="ASPxUploadControl1" ClientInstanceName="loadingPanel">        
    </dx:ASPxLoadingPanel>
</asp:Content>
