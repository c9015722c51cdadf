<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Linkedin.CompanyInsider" %>
<%@ Register TagPrefix="SocialPack" TagName="CompanyInsider" Src="~/modules/socialpack/widgets/linkedin/CompanyInsider.ascx" %>
<SocialPack:CompanyInsider ID="CompanyInsiderControl" runat="server" />
