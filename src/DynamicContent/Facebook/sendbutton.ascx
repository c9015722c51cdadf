<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Facebook.SendButton" %>
<%@ Register TagPrefix="SocialPack" TagName="SendButton" Src="~/modules/socialpack/widgets/facebook/SendButton.ascx" %>
<SocialPack:SendButton ID="SendButtonControl" runat="server" />
