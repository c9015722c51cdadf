<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Linkedin.CompanyInsider" %>
<script src="//platform.linkedin.com/in.js" type="text/javascript"></script>
<script type="IN/CompanyInsider" data-id="<%: CompanyId %>" data-modules="<%: Modules %>"></script>
