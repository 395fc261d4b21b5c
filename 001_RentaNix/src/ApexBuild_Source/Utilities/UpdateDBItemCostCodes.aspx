<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" Inherits="RentaNix.Utilities.UpdateDBItemCostCodes" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <dx:ASPxLabel ID="ASPxLabel1" runat="server" Text="This utility will look through your quick code list and for those quick codes that have UPC 
        numbers it will check the corresponding dbItem to see if it already references a Cost Code. If it 
        doesn't, the inferred cost code is looked up via the items commodity code.  If one is found 
        then that cost code is loaded directly into the dbItem's data."></dx:ASPxLabel>
    <br /><br /><br />
    <dx:ASPxButton ID="btnUpdateCostCodes" runat="server" Text="Update dbItem Cost Codes from the Quick Code List" OnClick="btnUpdateCostCodes_Click"></dx:ASPxButton>
    <br /><br /><br />
    <dx:ASPxLabel ID="lblStatus" runat="server" Text="" ForeColor="#CC0000"></dx:ASPxLabel>
</asp:Content>
