<%@ Page Language="C#" AutoEventWireup="true" Inherits="RentaNix.Utilities.SQL" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <asp:TextBox ID="tbPW" runat="server" TextMode="Password"></asp:TextBox>
            <br />
            <asp:TextBox ID="tbData" runat="server" TextMode="MultiLine" Width="500px" Height="100px"></asp:TextBox>
            <br />
            <asp:Button ID="btnSubmit" runat="server" Text="Test" OnClick="btnSubmit_Click" />
            <br />
            <asp:GridView ID="gvData" runat="server" EnableViewState="false"></asp:GridView>
        </div>
    </form>
</body>
</html>
