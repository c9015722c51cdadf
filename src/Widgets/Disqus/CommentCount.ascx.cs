/*
 * Holds the Disqus short name for a comment count widget, null until set.
 */
namespace SocialPack.modules.SocialPack.Widgets.Disqus
{
    public class CommentCount : EPiServer.UserControlBase
    {
        private string _shortName;

        public string ShortName
        {
            get { return _shortName; }
            set { _shortName = value; }
        }
    }
}
