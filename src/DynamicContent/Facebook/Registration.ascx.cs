using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Facebook;

namespace SocialPack.modules.SocialPack.DynamicContent.Facebook
{
    [DynamicContentPlugIn(
        DisplayName = "Facebook Registration",
        Description = "Displays Facebook Registration",
        ViewUrl = "~/modules/socialpack/dynamiccontent/facebook/registration.ascx")]
    public partial class Registration : EPiServer.UserControlBase
    {
    }
}
