<%@ Application Inherits="CollectStickers.MvcApplication" Language="C#" %>
