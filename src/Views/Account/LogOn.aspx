<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Log On</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Log On</h2>
    <p>Please enter your username and password. <%: Html.ActionLink("Register", "Register") %> if you don't have an account.</p>
    <%: Html.ValidationSummary("Login was unsuccessful. Please correct the errors and try again.") %>
    <% using (Html.BeginForm()) { %>
        <p><label for="username">Username:</label> <%: Html.TextBox("username") %> <%: Html.ValidationMessage("username") %></p>
        <p><label for="password">Password:</label> <%: Html.Password("password") %> <%: Html.ValidationMessage("password") %></p>
        <p><%: Html.CheckBox("rememberMe") %> <label for="rememberMe">Remember me?</label></p>
        <p><input type="submit" value="Log On" /></p>
    <% } %>
</asp:Content>
