<%@ Page Language="C#" %>
<%-- Test helper: keeps the company of the query string in the session, as the accounts pages do after sign-in. --%>
<% Session["CompSt"] = Request.QueryString["CompSt"]; %>
