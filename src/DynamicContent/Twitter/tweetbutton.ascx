<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Twitter.TweetButton" %>
<%@ Register TagPrefix="SocialPack" TagName="TweetButton" Src="~/modules/socialpack/widgets/twitter/TweetButton.ascx" %>
<SocialPack:TweetButton ID="TweetButtonControl" runat="server" />
