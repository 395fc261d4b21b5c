<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" Inherits="RentaNix.Utilities.UpdateCatalogDescriptions" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <dx:ASPxLabel ID="ASPxLabel1" runat="server" Text="This utility will update your Company Catalog (aka Quick Codes) so that the descriptions
        match the dbItem descriptions.  This can only work, of course, for catalog items that are
        based on a UPC code."></dx:ASPxLabel>
    <br /><br /><br />
    <dx:ASPxButton ID="btnUpdateDescriptions" runat="server" Text="Update Catalog Descriptions" OnClick="btnUpdateDescriptions_Click"></dx:ASPxButton>
    <br /><br /><br />
    <dx:ASPxLabel ID="lblStatus" runat="server" Text="" ForeColor="#CC0000"></dx:ASPxLabel>
</asp:Content>
