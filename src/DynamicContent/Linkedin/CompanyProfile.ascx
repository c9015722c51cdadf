<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Linkedin.CompanyProfile" %>
<%@ Register TagPrefix="SocialPack" TagName="CompanyProfile" Src="~/modules/socialpack/widgets/linkedin/CompanyProfile.ascx" %>
<SocialPack:CompanyProfile ID="CompanyProfileControl" runat="server" />
