<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" Inherits="RentaNix.Utilities.TestEmail" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Email Test</h2>
    Send to email address:
    <dx:ASPxTextBox ID="txtEmailTo" runat="server" Width="170px"></dx:ASPxTextBox>
    <dx:ASPxButton ID="btnSend" runat="server" Text="Send Email" OnClick="btnSend_Click"></dx:ASPxButton>
    <br />
    <dx:ASPxLabel ID="lblStatus" runat="server" Text="" ForeColor="#CC0000"></dx:ASPxLabel>
    <br />
    <br />
    <h3>Email Configuration</h3>
    <dx:ASPxGridView ID="gvApplicationValues" runat="server" SettingsPager-PageSize="200">
        <SettingsPager Visible="False"></SettingsPager>
        <SettingsDataSecurity AllowEdit="False" AllowInsert="False" AllowDelete="False" />
    </dx:ASPxGridView>
</asp:Content>
