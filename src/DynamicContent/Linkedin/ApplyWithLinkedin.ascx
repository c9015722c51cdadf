<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Linkedin.ApplyWithLinkedin" %>
<%@ Register TagPrefix="SocialPack" TagName="ApplyWithLinkedin" Src="~/modules/socialpack/widgets/linkedin/ApplyWithLinkedIn.ascx" %>
<SocialPack:ApplyWithLinkedin ID="ApplyWithLinkedinControl" runat="server" />
