<%@ Page Language="C#" AutoEventWireup="false" Inherits="AspExamples.WebForm1" %>
<html>
<body>
    <form id="Form1" method="post" enctype="multipart/form-data" runat="server">
        <input type="file" id="upFile" runat="server" />
        <asp:Button id="Button1" runat="server" Text="Upload" />
        <br />
        <asp:Label id="Label1" runat="server" />
        <br />
        <asp:Button id="Button2" runat="server" Text="List uploaded files" />
        <br />
        <asp:Label id="Label2" runat="server" />
    </form>
</body>
</html>
