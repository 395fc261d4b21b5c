<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="StashCart.aspx.cs" Inherits="RentaNix.Requisition.StashCart" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>

<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <dx:ASPxHyperLink ID="ASPxHyperLink1" runat="server" NavigateUrl="~/Requisition/ViewCart.aspx" Text="Go back to requisition items">
    </dx:ASPxHyperLink>
    <br />
    <br />
    <h3>You can add a new saved requisition or replace an existing saved requisition
    </h3>
    <dx:ASPxFormLayout ID="ASPxFormLayout1" runat="server">
        <Items>
            <dx:LayoutGroup Caption="Add a new Saved Requisition" GroupBoxDecoration="Box">
                <Items>
                    <dx:LayoutItem Caption="Saved Requisition Name" FieldName="StashDesc" HelpText="Enter a name so that you can identify your requisition">
                        <LayoutItemNestedControlCollection>
                            <dx:LayoutItemNestedControlContainer runat="server">
                                <dx:ASPxTextBox ID="tbDescription" runat="server" Width="250px" MaxLength="50">
                                    <ValidationSettings>
                                        <RequiredField IsRequired="True" ErrorText="Please enter a description" />
                                    </ValidationSettings>
                                </dx:ASPxTextBox>
                            </dx:LayoutItemNestedControlContainer>
                        </LayoutItemNestedControlCollection>
                    </dx:LayoutItem>
                    <dx:LayoutItem ShowCaption="False">
                        <LayoutItemNestedControlCollection>
                            <dx:LayoutItemNestedControlContainer runat="server">
                                <dx:ASPxCheckBox ID="chkSendApprovalEmail" runat="server" Checked="True" Text="Send an approval request email" Width="248px">
                                </dx:ASPxCheckBox>
                            </dx:LayoutItemNestedControlContainer>
                        </LayoutItemNestedControlCollection>
                    </dx:LayoutItem>
                    <dx:LayoutItem HorizontalAlign="Left" ShowCaption="False" Caption="Submit Button">
                        <LayoutItemNestedControlCollection>
                            <dx:LayoutItemNestedControlContainer runat="server">
                                <dx:ASPxButton ID="btnSubmit" runat="server" Text="Add to my Saved Requisitions" OnClick="btnSubmit_Click">
                                </dx:ASPxButton>
                            </dx:LayoutItemNestedControlContainer>
                        </LayoutItemNestedControlCollection>
                    </dx:LayoutItem>
                </Items>
            </dx:LayoutGroup>
            <dx:LayoutGroup Caption="Replace an Existing Saved Requisition" GroupBoxDecoration="Box">
                <Items>
                    <dx:LayoutItem Caption="">
                        <LayoutItemNestedControlCollection>
                            <dx:LayoutItemNestedControlContainer runat="server">
                                <dx:ASPxGridView ID="grdStashedCarts" runat="server" Caption="Saved Requisitions" AutoGenerateColumns="False" DataSourceID="odsStashedCarts" KeyFieldName="CartStashID" EnableCallBacks="False" OnCustomButtonCallback="grdStashedCarts_CustomButtonCallback">
                                    <SettingsDataSecurity AllowEdit="False" AllowDelete="False" AllowInsert="False" />
                                    <SettingsText Title="Saved requisitions" EmptyDataRow="You have no saved requisitions" />
                                    <Columns>
                                        <dx:GridViewDataDateColumn FieldName="StashDesc" Caption="Saved Req Name" VisibleIndex="2">
                                        </dx:GridViewDataDateColumn>
                                        <dx:GridViewDataDateColumn FieldName="Job" Caption="Job ID" VisibleIndex="2">
                                        </dx:GridViewDataDateColumn>
                                        <dx:GridViewDataDateColumn FieldName="EntDate" VisibleIndex="12">
                                        </dx:GridViewDataDateColumn>
                                        <dx:GridViewCommandColumn Caption="Replace" VisibleIndex="0">
                                            <CustomButtons>
                                                <dx:GridViewCommandColumnCustomButton ID="SelectButton" Text="Replace this Saved Requisition">
                                                </dx:GridViewCommandColumnCustomButton>
                                            </CustomButtons>
                                        </dx:GridViewCommandColumn>
                                    </Columns>
                                </dx:ASPxGridView>
                                <asp:ObjectDataSource ID="odsStashedCarts" runat="server" SelectMethod="GetStashedCarts" TypeName="RentaNix.DAL.ApexDAL">
                                    <SelectParameters>
                                        <asp:SessionParameter Name="contactID" SessionField="ApexUser" Type="String" />
                                    </SelectParameters>
                                </asp:ObjectDataSource>

                            </dx:LayoutItemNestedControlContainer>
                        </LayoutItemNestedControlCollection>
                    </dx:LayoutItem>
                </Items>
            </dx:LayoutGroup>
        </Items>
    </dx:ASPxFormLayout>
    <br />
    <dx:ASPxHyperLink ID="ASPxHyperLink2" runat="server" NavigateUrl="~/Requisition/ViewCart.aspx" Text="Go back to requisition items">
    </dx:ASPxHyperLink>

    <dx:ASPxPopupControl ID="popSubmitted" runat="server" HeaderText="Submission Status" PopupHorizontalAlign="WindowCenter" PopupVerticalAlign="WindowCenter" Modal="True" CloseAction="CloseButton" ClientInstanceName="popSubmitted" AllowDragging="True">
        <ContentCollection>
            <dx:PopupControlContentControl runat="server">
                <table>
                    <tr>
                        <td style="text-align: center">
                            <p>
                                <dx:ASPxLabel ID="lblSubmitInfo" runat="server" Text="Your approval request email has been processed.">
                                </dx:ASPxLabel>
                                <br />
                                <dx:ASPxLabel ID="lblError" runat="server" Text="" ForeColor="Red">
                                </dx:ASPxLabel>
                            </p>
                            <p>
                                <dx:ASPxButton ID="ASPxButton2" runat="server" AutoPostBack="False" Text="OK" EnableViewState="False">
                                    <ClientSideEvents Click="function(s, e) {
                                        e.processOnServer = false;
                                        popSubmitted.Hide();
                                        window.location.replace('../Default.aspx');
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
