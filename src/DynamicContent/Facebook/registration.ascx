<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Facebook.Registration" %>
<%@ Register TagPrefix="SocialPack" TagName="Registration" Src="~/modules/socialpack/widgets/facebook/Registration.ascx" %>
<SocialPack:Registration ID="RegistrationControl" runat="server" />
