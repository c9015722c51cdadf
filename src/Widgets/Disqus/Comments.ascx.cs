/*
 * Carries the Disqus short name for a comments widget, which has no default value.
 */
namespace SocialPack.modules.SocialPack.Widgets.Disqus
{
    public class Comments : EPiServer.UserControlBase
    {
        private string _shortName;

        public string ShortName
        {
            get { return _shortName; }
            set { _shortName = value; }
        }
    }
}
