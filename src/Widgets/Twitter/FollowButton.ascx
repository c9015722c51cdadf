<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Twitter.FollowButton" %>
<a href="https://twitter.com/<%: TwitterName %>" class="twitter-follow-button" data-show-count="<%= ShowFollowerCount.ToString().ToLower() %>" data-lang="<%: Language %>">Follow @<%: TwitterName %></a>
<script src="//platform.twitter.com/widgets.js"></script>
