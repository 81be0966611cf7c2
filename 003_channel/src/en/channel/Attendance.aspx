<%@ Page Language="C#" AutoEventWireup="true" Inherits="Attendance" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Attendance</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblmsg" runat="server"></asp:Label>
    </form>
</body>
</html>
