<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.DynamicContent.Google.PlusOneButton" %>
<%@ Register TagPrefix="SocialPack" TagName="PlusOneButton" Src="~/modules/socialpack/widgets/google/PlusOneButton.ascx" %>
<SocialPack:PlusOneButton ID="PlusOneButtonControl" runat="server" />
