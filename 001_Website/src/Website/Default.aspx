<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Web.Default" %>

<!DOCTYPE html>
<html>
<head runat="server">
	<meta charset="utf-8" />
	<title>Order</title>
</head>
<body>
	<form id="form1" runat="server">
		<asp:DropDownList ID="ddlLanguage" runat="server">
			<asp:ListItem Value="en">English</asp:ListItem>
			<asp:ListItem Value="zh-CN">中文</asp:ListItem>
		</asp:DropDownList>
		<asp:Button ID="btnChangeLanguage" runat="server" OnClick="btnChangeLanguage_Click" />
		<p><asp:Literal ID="litOrderName" runat="server" /> <asp:TextBox ID="txtOrderName" runat="server" /></p>
		<p><asp:Literal ID="litOrderNo" runat="server" /> <asp:TextBox ID="txtOrderNo" runat="server" /></p>
		<asp:Button ID="btnAdd" runat="server" />
		<asp:Button ID="btnCancel" runat="server" />
		<p><asp:Button ID="btnAlertServerMsg" runat="server" OnClick="btnAlertServerMsg_Click" /> <asp:Label ID="lblServerMsg" runat="server" /></p>
		<asp:Button ID="btnJSLanguageTest" runat="server" OnClientClick="alert(JSResource.JSLanguageTest); return false;" />
	</form>
</body>
</html>
