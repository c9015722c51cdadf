<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Facebook.Comments" %>
<%@ Register TagPrefix="SocialPack" TagName="Comments" Src="~/modules/socialpack/widgets/facebook/Comments.ascx" %>
<SocialPack:Comments ID="CommentsControl" runat="server" />
