<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="1-EnterReceiver.aspx.cs"
    Inherits="RentaNix.Receiver._1_EnterReceiver" %>
<%@ Register Assembly="DevExpress.Web.v23.2, Version=23.2.6.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"
    Namespace="DevExpress.Web" TagPrefix="dx" %>

<asp:Content ID="MainContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Receiving Entry</h2>
    <table>
        <tr>
            <td>Receiver number (Packing slip, invoice, etc):&nbsp;&nbsp;
            </td>
            <td>
                <dx:ASPxTextBox ID="txtReceiver" runat="server" Width="170px" MaxLength="20">
                        <ValidationSettings>
                            <RequiredField IsRequired="True" ErrorText="Please enter a receiver number" />
                        </ValidationSettings>
                </dx:ASPxTextBox>
            </td>
        </tr>
        <tr>
            <td>P/O number:&nbsp;&nbsp;
            </td>
            <td>
                <dx:ASPxTextBox ID="txtPO" runat="server" Width="170px" MaxLength="12">
                        <ValidationSettings>
                            <RequiredField IsRequired="True" ErrorText="Please enter a PO" />
                        </ValidationSettings>
                        <clientsideevents keydown="function(s, e) {  
                                    if (ASPxClientUtils.GetKeyCode(e.htmlEvent) === ASPx.Key.Enter) {  
                                    btnSubmit.DoClick();  
                                    return ASPxClientUtils.PreventEventAndBubble(e.htmlEvent);  
                                 }  
                        }" />
                </dx:ASPxTextBox>
            </td>
        </tr>
    </table>
    <br />
    <dx:ASPxButton ID="btnSubmit" ClientInstanceName="btnSubmit" runat="server" Text="Next ->"
        OnClick="btnSubmit_Click" ValidateRequestMode="Enabled"></dx:ASPxButton>
</asp:Content>
