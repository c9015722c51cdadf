<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Facebook.LoginButton" %>
<%@ Register TagPrefix="SocialPack" TagName="LoginButton" Src="~/modules/socialpack/widgets/facebook/LoginButton.ascx" %>
<SocialPack:LoginButton ID="LoginButtonControl" runat="server" />
