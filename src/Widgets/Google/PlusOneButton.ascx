<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Google.PlusOneButton" %>
<script src="https://apis.google.com/js/plusone.js">{lang: '<%: Language %>'}</script>
<div class="g-plusone" data-width="<%= Width %>" data-href="<%: CurrentPage.GetExternalUrl() %>"></div>
