<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Change Password</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Change Password</h2>
    <p>New passwords are required to be a minimum of <%: ViewData["PasswordLength"] %> characters in length.</p>
    <%: Html.ValidationSummary("Password change was unsuccessful. Please correct the errors and try again.") %>
    <% using (Html.BeginForm()) { %>
        <p><label for="currentPassword">Current password:</label> <%: Html.Password("currentPassword") %> <%: Html.ValidationMessage("currentPassword") %></p>
        <p><label for="newPassword">New password:</label> <%: Html.Password("newPassword") %> <%: Html.ValidationMessage("newPassword") %></p>
        <p><label for="confirmPassword">Confirm new password:</label> <%: Html.Password("confirmPassword") %> <%: Html.ValidationMessage("confirmPassword") %></p>
        <p><input type="submit" value="Change Password" /></p>
    <% } %>
</asp:Content>
