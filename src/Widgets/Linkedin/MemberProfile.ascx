<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Linkedin.MemberProfile" %>
<script src="//platform.linkedin.com/in.js" type="text/javascript"></script>
<script type="IN/MemberProfile" data-id="<%: PublicProfileUrl %>" data-format="<%= DisplayMode %>" data-text="<%: Text %>" data-related="<%= ShowConnections.ToString().ToLower() %>"></script>
