<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Linkedin.Share" %>
<script src="//platform.linkedin.com/in.js" type="text/javascript"></script>
<script type="IN/Share" data-url="<%: string.IsNullOrWhiteSpace(Url) ? CurrentPage.GetExternalUrl() : Url %>" data-counter="<%= Count.ToString() == "none" ? "" : Count.ToString() %>"></script>
