<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Facebook.Registration" %>
<div id="fb-root"></div><script src="//connect.facebook.net/en_US/all.js#xfbml=1"></script>
<fb:registration fields="name,email" redirect-uri="<%: CurrentPage.GetExternalUrl() %>"></fb:registration>
