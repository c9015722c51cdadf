<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Facebook.Comments" %>
<div id="fb-root"></div><script src="//connect.facebook.net/<%: CountryCode %>/all.js#xfbml=1"></script>
<fb:comments href="<%: CurrentPage.GetExternalUrl() %>" num_posts="<%= MaxCount %>" width="<%= Width %>"></fb:comments>
