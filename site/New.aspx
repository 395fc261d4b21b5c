<%@ Page Title="What's New" Language="C#" MasterPageFile="~/Main.master" CodeBehind="New.aspx.cs" Inherits="RentaNix.New" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>What's New</h2>
    <p>Nothing new in this build.</p>
</asp:Content>
