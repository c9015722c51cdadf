<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Facebook.Facepile" %>
<div id="fb-root"></div><script src="//connect.facebook.net/<%: CountryCode %>/all.js#xfbml=1"></script>
<fb:facepile href="<%: CurrentPage.GetExternalUrl() %>" width="<%= Width %>" max_rows="<%= MaxRows %>"></fb:facepile>
