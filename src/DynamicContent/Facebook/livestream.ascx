<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Facebook.LiveStream" %>
<%@ Register TagPrefix="SocialPack" TagName="LiveStream" Src="~/modules/socialpack/widgets/facebook/LiveStream.ascx" %>
<SocialPack:LiveStream ID="LiveStreamControl" runat="server" />
