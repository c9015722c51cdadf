<%@ Page Language="C#" %>
<%@ Implements Interface="EPiServer.Core.ICurrentPage" %>
<%@ Import Namespace="System.ComponentModel" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="System.Reflection" %>
<%@ Import Namespace="EPiServer.Core" %>
<%@ Import Namespace="EPiServer.DynamicContent" %>
<%@ Import Namespace="EPiServer.Personalization.VisitorGroups" %>
<script runat="server">
    // The host's part: the page that the query string describes, one dynamic-content plug-in
    // loaded from its ViewUrl with the editor's settings, and one visitor-group criterion.
    public PageData CurrentPage { get; set; }

    protected string CriterionResult { get; set; }

    private static readonly Assembly AddOn = typeof(SocialPack.Extensions.PageDataExtensions).Assembly;

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        CurrentPage = new PageData
        {
            LinkURL = Request.QueryString["link"],
            PageGuid = Request.QueryString["guid"] == null ? Guid.Empty : new Guid(Request.QueryString["guid"]),
            PageLink = Request.QueryString["id"] == null ? null : new PageReference(int.Parse(Request.QueryString["id"]))
        };

        string plugIn = Request.QueryString["plugin"];
        if (plugIn != null)
        {
            Type type = AddOn.GetTypes().First(t => t.FullName.EndsWith(".DynamicContent." + plugIn) && t.IsDefined(typeof(DynamicContentPlugInAttribute), false));
            var attribute = (DynamicContentPlugInAttribute)type.GetCustomAttributes(typeof(DynamicContentPlugInAttribute), false)[0];
            Control control = LoadControl(attribute.ViewUrl);
            SetProperties(control);
            PlugIn.Controls.Add(control);
        }

        string criterion = Request.QueryString["criterion"];
        if (criterion != null)
        {
            Type type = AddOn.GetTypes().First(t => t.Name == criterion + "Criteria");
            PropertyInfo model = type.GetProperty("Model");
            object instance = Activator.CreateInstance(type);
            model.SetValue(instance, SetProperties(Activator.CreateInstance(model.PropertyType)), null);
            CriterionResult = type.GetMethod("IsMatch").Invoke(instance, new object[] { User, new HttpContextWrapper(Context) }).ToString();
        }
    }

    private object SetProperties(object target)
    {
        PropertyInfo[] properties = target.GetType().GetProperties();
        foreach (string key in Request.QueryString)
        {
            PropertyInfo property = properties.FirstOrDefault(p => p.Name == key && p.DeclaringType.Assembly == AddOn && p.CanWrite);
            if (property != null)
            {
                property.SetValue(target, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(Request.QueryString[key]), null);
            }
        }
        return target;
    }
</script>
<!DOCTYPE html>
<html>
<head><title>SocialPack example</title></head>
<body>
    <div id="plugin"><asp:PlaceHolder ID="PlugIn" runat="server" /></div>
    <p id="criterion"><%: CriterionResult %></p>
    <p id="external-url"><%: CurrentPage.GetExternalUrl() %></p>
    <p id="comment-link"><%= CurrentPage.GetDisqusCommentLink() %></p>
</body>
</html>
