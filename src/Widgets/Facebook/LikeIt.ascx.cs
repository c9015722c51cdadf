/*
 * Carries settings for a Facebook like widget, defaulting to faces and the send button shown, 450
 * pixels width and the en_US locale.
 */
namespace SocialPack.modules.SocialPack.Widgets.Facebook
{
    public class LikeIt : EPiServer.UserControlBase
    {
        private bool _showFaces;
        private int _width;
        private bool _showSendButton;
        private Layout _layout;
        /// <summary>
        /// Resolved from this namespace or an enclosing one, not System.Action, since the file has
        /// no using directive for System.
        /// </summary>
        private Action _action;
        private string _countryCode;

        public LikeIt()
        {
            ShowFaces = true;
            Width = 450;
            ShowSendButton = true;
            CountryCode = "en_US";
        }
        
        public bool ShowFaces
        {
            get { return _showFaces; }
            set { _showFaces = value; }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public bool ShowSendButton
        {
            get { return _showSendButton; }
            set { _showSendButton = value; }
        }

        /// <summary>
        /// Layout and Action are never set in the constructor, so they begin at their types'
        /// default values.
        /// </summary>
        public Layout Layout
        {
            get { return _layout; }
            set { _layout = value; }
        }

        public Action Action
        {
            get { return _action; }
            set { _action = value; }
        }

        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }
    }
}
