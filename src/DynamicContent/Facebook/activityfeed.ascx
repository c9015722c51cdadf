<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Facebook.ActivityFeed" %>
<%@ Register TagPrefix="SocialPack" TagName="ActivityFeed" Src="~/modules/socialpack/widgets/facebook/ActivityFeed.ascx" %>
<SocialPack:ActivityFeed ID="ActivityFeedControl" runat="server" />
