/*
 * Facebook registration widget with no settings and an empty constructor.
 */
namespace SocialPack.modules.SocialPack.Widgets.Facebook
{
    public class Registration : EPiServer.UserControlBase
    {
        public Registration()
        {
            
        }
    }
}
