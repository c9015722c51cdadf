<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Facebook.Facepile" %>
<%@ Register TagPrefix="SocialPack" TagName="Facepile" Src="~/modules/socialpack/widgets/facebook/Facepile.ascx" %>
<SocialPack:Facepile ID="FacepileControl" runat="server" />
