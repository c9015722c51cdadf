<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Facebook.LikeIt" %>
<%@ Register TagPrefix="SocialPack" TagName="LikeIt" Src="~/modules/socialpack/widgets/facebook/LikeIt.ascx" %>
<SocialPack:LikeIt ID="LikeItControl" runat="server" />
