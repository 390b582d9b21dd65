<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<System.Collections.Generic.IEnumerable<CollectStickers.Models.UserPresentation>>" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Members</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Members</h2>
    <table>
        <tr><th>User name</th><th>E-mail</th><th>Phone</th><th>ICQ</th><th>Active</th></tr>
    <% foreach (var user in Model) { %>
        <tr>
            <td><%: user.UserName %></td>
            <td><%: user.Email %></td>
            <td><%: user.Phone %></td>
            <td><%: user.Icq %></td>
            <td><%: user.IsActive ? "yes" : "no" %></td>
        </tr>
    <% } %>
    </table>
</asp:Content>
