<%@ Page Title="" Language="C#" AutoEventWireup="true" CodeBehind="ShowPO.aspx.cs" Inherits="RentaNix.Find.ShowPO" %>

<%@ Register Assembly="DevExpress.XtraReports.v23.2.Web.WebForms" Namespace="DevExpress.XtraReports.Web" TagPrefix="dx" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Apex P/O Details</title>
    <link rel="stylesheet" type="text/css" href="Content/Site.css" />
</head>

<body id="Body" runat="server">
    <div style="margin-left: auto; margin-right: auto; text-align: center;">
        <asp:Label ID="lblStatus" runat="server" Font-Size="Large" Visible="False" ForeColor="Red"></asp:Label>
    </div>
    <form id="form1" runat="server">
        <dx:ASPxDocumentViewer ID="ASPxDocumentViewer1" runat="server"></dx:ASPxDocumentViewer>
    </form>
</body>
</html>
