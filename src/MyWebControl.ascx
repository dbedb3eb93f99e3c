<%@ Control Language="c#" Codebehind="MyWebControl.ascx.cs" Inherits="Ch12_AddWebControlToProject.MyWebControl" %>
<asp:TextBox id="TextBox1" runat="server"></asp:TextBox>
<asp:Button id="Button1" runat="server"></asp:Button>
