<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Linkedin.Share" %>
<%@ Register TagPrefix="SocialPack" TagName="Share" Src="~/modules/socialpack/widgets/linkedin/Share.ascx" %>
<SocialPack:Share ID="ShareControl" runat="server" />
