<%@ Control Language="C#" Inherits="SocialPack.modules.SocialPack.Widgets.Linkedin.ApplyWithLinkedin" %>
<script src="//platform.linkedin.com/in.js" type="text/javascript">api_key: <%: APIKey %></script>
<script type="IN/Apply" data-companyid="<%: CompanyId %>" data-jobtitle="<%: JobTitle %>" data-joblocation="<%: JobLocation %>" data-email="<%: RecipientEmail %>" data-logo="<%: CompanyLogo %>" data-themecolor="<%: ThemeColor %>" data-phone="<%= IsPhoneRequired ? "required" : "optional" %>"></script>
