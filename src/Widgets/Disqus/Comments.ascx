<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Disqus.Comments" %>
<div id="disqus_thread"></div>
<script type="text/javascript">
    var disqus_shortname = '<%: ShortName %>';
    var disqus_identifier = '<%: CurrentPage.PageGuid %>';
    var disqus_url = '<%: CurrentPage.GetExternalUrl() %>';
</script>
<script src="//<%: ShortName %>.disqus.com/embed.js" async></script>
