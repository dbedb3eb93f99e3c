<%@ Page Language="c#" Codebehind="WebForm1.aspx.cs" Inherits="Ch12_AddWebControlToProject.WebForm1" %>
<%@ Register TagPrefix="uc1" TagName="MyWebControl" Src="MyWebControl.ascx" %>
<HTML>
	<HEAD>
		<title>WebForm1</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<uc1:MyWebControl id="MyWebControl1" runat="server"></uc1:MyWebControl>
		</form>
	</body>
</HTML>
