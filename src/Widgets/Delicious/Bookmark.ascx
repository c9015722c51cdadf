<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Delicious.Bookmark" %>
<a href="http://www.delicious.com/save?url=<%: Server.UrlEncode(CurrentPage.GetExternalUrl()) %>"><%: Text %></a>
