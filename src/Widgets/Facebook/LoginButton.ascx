<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Facebook.LoginButton" %>
<div id="fb-root"></div><script src="//connect.facebook.net/<%: CountryCode %>/all.js#xfbml=1"></script>
<fb:login-button show-faces="<%= ShowFaces.ToString().ToLower() %>" width="<%= Width %>" max-rows="<%= MaxRows %>" scope="<%: Permissions %>"></fb:login-button>
