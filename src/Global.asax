<%@ Application Codebehind="global.asax.cs" Inherits="Ch12_AddWebControlToProject.Global" %>
