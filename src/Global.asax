<%@ Application Codebehind="Global.asax.cs" Inherits="Asset_Oracle.MvcApplication" Language="C#" %>
