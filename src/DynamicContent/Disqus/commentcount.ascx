<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Disqus.CommentCount" %>
<%@ Register TagPrefix="SocialPack" TagName="CommentCount" Src="~/modules/socialpack/widgets/disqus/CommentCount.ascx" %>
<SocialPack:CommentCount ID="CommentCountControl" runat="server" />
