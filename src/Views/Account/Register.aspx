<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Register</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Create a New Account</h2>
    <p>Passwords are required to be a minimum of <%: ViewData["PasswordLength"] %> characters in length.</p>
    <%: Html.ValidationSummary("Account creation was unsuccessful. Please correct the errors and try again.") %>
    <% using (Html.BeginForm()) { %>
        <p><label for="username">Username:</label> <%: Html.TextBox("username") %> <%: Html.ValidationMessage("username") %></p>
        <p><label for="email">Email:</label> <%: Html.TextBox("email") %> <%: Html.ValidationMessage("email") %></p>
        <p><label for="password">Password:</label> <%: Html.Password("password") %> <%: Html.ValidationMessage("password") %></p>
        <p><label for="confirmPassword">Confirm password:</label> <%: Html.Password("confirmPassword") %> <%: Html.ValidationMessage("confirmPassword") %></p>
        <p><input type="submit" value="Register" /></p>
    <% } %>
</asp:Content>
