<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Facebook.LikeBox" %>
<%@ Register TagPrefix="SocialPack" TagName="LikeBox" Src="~/modules/socialpack/widgets/facebook/LikeBox.ascx" %>
<SocialPack:LikeBox ID="LikeBoxControl" runat="server" />
