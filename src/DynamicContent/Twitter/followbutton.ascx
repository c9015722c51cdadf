<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Twitter.FollowButton" %>
<%@ Register TagPrefix="SocialPack" TagName="FollowButton" Src="~/modules/socialpack/widgets/twitter/FollowButton.ascx" %>
<SocialPack:FollowButton ID="FollowButtonControl" runat="server" />
