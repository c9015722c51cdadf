<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Twitter.TweetButton" %>
<a href="https://twitter.com/share" class="twitter-share-button" data-url="<%: CurrentPage.GetExternalUrl() %>" data-text="<%: Text %>" data-via="<%: TwitterName %>" data-lang="<%: Language %>" data-count="<%= Count %>">Tweet</a>
<script src="//platform.twitter.com/widgets.js"></script>
