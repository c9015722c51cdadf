<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Facebook.Recommendations" %>
<div id="fb-root"></div><script src="//connect.facebook.net/<%: CountryCode %>/all.js#xfbml=1"></script>
<fb:recommendations site="<%: Site %>" width="<%= Width %>" height="<%= Height %>" header="<%= ShowHeader.ToString().ToLower() %>" max_age="<%= MaxAge %>"></fb:recommendations>
