<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Facebook.Recommendations" %>
<%@ Register TagPrefix="SocialPack" TagName="Recommendations" Src="~/modules/socialpack/widgets/facebook/Recommendations.ascx" %>
<SocialPack:Recommendations ID="RecommendationsControl" runat="server" />
