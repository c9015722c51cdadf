/*
 * Holds the LinkedIn member profile settings that the matching dynamic content wrapper fills
 * during its load; no constructor sets defaults, so the strings start null and ShowConnections
 * starts false.
 */
namespace SocialPack.modules.SocialPack.Widgets.Linkedin
{
    public class MemberProfile : EPiServer.UserControlBase
    {
        private string _publicProfileUrl;
        private Format _displayMode;
        private string _text;
        private bool _showConnections;

        public string PublicProfileUrl
        {
            get { return _publicProfileUrl; }
            set { _publicProfileUrl = value; }
        }

        public Format DisplayMode
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// The wrapper assigns this on every load, even when the editor left it unset.
        /// </summary>
        public bool ShowConnections
        {
            get { return _showConnections; }
            set { _showConnections = value; }
        }
    }
}
