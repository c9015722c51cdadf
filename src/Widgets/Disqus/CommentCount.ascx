<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Disqus.CommentCount" %>
<%= CurrentPage.GetDisqusCommentLink() %>
<script src="//<%: ShortName %>.disqus.com/count.js" async></script>
