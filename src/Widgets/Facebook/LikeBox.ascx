<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Facebook.LikeBox" %>
<div id="fb-root"></div><script src="//connect.facebook.net/<%: CountryCode %>/all.js#xfbml=1"></script>
<fb:like-box href="<%: Href %>" width="<%= Width %>" height="<%= Height %>" show_faces="<%= ShowFaces.ToString().ToLower() %>" header="<%= ShowHeader.ToString().ToLower() %>" stream="<%= ShowStream.ToString().ToLower() %>"></fb:like-box>
