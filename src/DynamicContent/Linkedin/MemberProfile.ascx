<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Linkedin.MemberProfile" %>
<%@ Register TagPrefix="SocialPack" TagName="MemberProfile" Src="~/modules/socialpack/widgets/linkedin/MemberProfile.ascx" %>
<SocialPack:MemberProfile ID="MemberProfileControl" runat="server" />
