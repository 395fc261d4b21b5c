<%@ Page Title="About" Language="C#" MasterPageFile="~/Main.master" CodeBehind="About.aspx.cs" Inherits="RentaNix.About" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>About</h2>
    <p>Purchasing web site: requisitions, material returns, P/O releases, receiving, searches and labor.</p>
    <dx:ASPxLabel ID="lblVersion" runat="server" />
</asp:Content>
