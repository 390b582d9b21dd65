<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">CollectStickers</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>CollectStickers</h2>
    <p>A place for sticker collectors.</p>
</asp:Content>
