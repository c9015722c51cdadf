/*
 * Holds the link text for a Delicious bookmark widget, defaulting to an English prompt that markup
 * or code can replace.
 */
namespace SocialPack.modules.SocialPack.Widgets.Delicious
{
    public class Bookmark : EPiServer.UserControlBase
    {
        private string _text;

        public Bookmark()
        {
            Text = "Bookmark this on Delicious";
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }
    }
}
