<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Facebook.LikeIt" %>
<div id="fb-root"></div><script src="//connect.facebook.net/<%: CountryCode %>/all.js#xfbml=1"></script>
<fb:like href="<%: CurrentPage.GetExternalUrl() %>" send="<%= ShowSendButton.ToString().ToLower() %>" layout="<%= Layout %>" width="<%= Width %>" show_faces="<%= ShowFaces.ToString().ToLower() %>" action="<%= Action %>"></fb:like>
