<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Facebook.ActivityFeed" %>
<div id="fb-root"></div><script src="//connect.facebook.net/<%: CountryCode %>/all.js#xfbml=1"></script>
<fb:activity site="<%: Site %>" width="<%= Width %>" height="<%= Height %>" header="<%= ShowHeader.ToString().ToLower() %>" recommendations="<%= ShowRecommendations.ToString().ToLower() %>" max_age="<%= MaxAge %>"></fb:activity>
