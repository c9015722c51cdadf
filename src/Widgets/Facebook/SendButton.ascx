<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Facebook.SendButton" %>
<div id="fb-root"></div><script src="//connect.facebook.net/<%: CountryCode %>/all.js#xfbml=1"></script>
<fb:send href="<%: CurrentPage.GetExternalUrl() %>"></fb:send>
