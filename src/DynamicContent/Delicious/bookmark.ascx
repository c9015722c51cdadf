<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Delicious.Bookmark" %>
<%@ Register TagPrefix="SocialPack" TagName="Bookmark" Src="~/modules/socialpack/widgets/delicious/Bookmark.ascx" %>
<SocialPack:Bookmark ID="BookmarkControl" runat="server" />
