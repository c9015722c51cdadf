<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Linkedin.Recommend" %>
<script src="//platform.linkedin.com/in.js" type="text/javascript"></script>
<script type="IN/RecommendProduct" data-company="<%: CompanyId %>" data-product="<%: ProductId %>" data-counter="<%= Count.ToString() == "none" ? "" : Count.ToString() %>"></script>
