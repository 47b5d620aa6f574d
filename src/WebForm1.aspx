<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="BusinessApplication1.Web.WebForm1" %>

<!DOCTYPE html>
<html>
<head>
    <title>WebForm1</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" />
        <asp:GridView ID="GridView2" runat="server" />
    </form>
</body>
</html>
