<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Linkedin.CompanyProfile" %>
<script src="//platform.linkedin.com/in.js" type="text/javascript"></script>
<script type="IN/CompanyProfile" data-id="<%: CompanyId %>" data-format="<%= DisplayMode %>" data-text="<%: Text %>"></script>
