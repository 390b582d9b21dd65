<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<ul>
<% if ((bool)ViewData["authenticated"]) { %>
    <li>Signed in as <b><%: Page.User.Identity.Name %></b></li>
    <li><%: Html.ActionLink("Change Password", "ChangePassword", "Account") %></li>
    <li><%: Html.ActionLink("Log Off", "LogOff", "Account") %></li>
    <% if ((bool)ViewData["isAdmin"]) { %>
    <li><%: Html.ActionLink("Members", "Members", "Account") %></li>
    <% } %>
<% } else { %>
    <li><%: Html.ActionLink("Log On", "LogOn", "Account") %></li>
    <li><%: Html.ActionLink("Register", "Register", "Account") %></li>
<% } %>
</ul>
