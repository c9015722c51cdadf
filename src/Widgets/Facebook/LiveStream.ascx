<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Facebook.LiveStream" %>
<div id="fb-root"></div><script src="//connect.facebook.net/<%: CountryCode %>/all.js#xfbml=1"></script>
<fb:live-stream event_app_id="<%: ApplicationId %>" width="<%= Width %>" height="<%= Height %>"></fb:live-stream>
