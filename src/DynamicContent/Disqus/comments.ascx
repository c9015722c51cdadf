<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Disqus.Comments" %>
<%@ Register TagPrefix="SocialPack" TagName="Comments" Src="~/modules/socialpack/widgets/disqus/Comments.ascx" %>
<SocialPack:Comments ID="CommentsControl" runat="server" />
