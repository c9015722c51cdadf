<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Linkedin.Recommend" %>
<%@ Register TagPrefix="SocialPack" TagName="Recommend" Src="~/modules/socialpack/widgets/linkedin/Recommend.ascx" %>
<SocialPack:Recommend ID="RecommendControl" runat="server" />
