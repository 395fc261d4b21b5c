<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" CodeBehind="AWAdmin.aspx.cs" Inherits="RentaNix.AWAdmin" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Apex Build System Information</h2>
    <table>
        <tr>
            <td style="vertical-align: top;">
                <h3>Application</h3>
                <dx:ASPxGridView ID="gvApplicationValues" runat="server">
                    <SettingsPager Mode="ShowAllRecords" Visible="False" />
                    <SettingsDataSecurity AllowEdit="False" AllowInsert="False" AllowDelete="False" />
                </dx:ASPxGridView>

            </td>
            <td>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</td>
            <td style="vertical-align: top;">
                <h3>Session</h3>
                <dx:ASPxGridView ID="gvSessionValues" runat="server">
                    <SettingsPager Mode="ShowAllRecords" Visible="False" />
                    <SettingsDataSecurity AllowEdit="False" AllowInsert="False" AllowDelete="False" />
                </dx:ASPxGridView>
            </td>
        </tr>
    </table>
</asp:Content>
