/*
 * Holds settings for a Facebook like box widget in plain properties; the constructor seeds some
 * and leaves the rest at their type defaults.
 */
namespace SocialPack.modules.SocialPack.Widgets.Facebook
{
    public class LikeBox : EPiServer.UserControlBase
    {
        private string _countryCode;
        private string _href;
        private int _width;
        private int _height;
        private bool _showFaces;
        private bool _showHeader;
        private bool _showStream;

        /// <summary>
        /// Width becomes 300 and faces and stream are shown, but Height stays 0 and ShowHeader
        /// stays false.
        /// </summary>
        public LikeBox()
        {
            Width = 300;

            ShowFaces = true;
            ShowStream = true;
            CountryCode = "en_US";
        }

        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }

        /// <summary>
        /// No default, so it stays null until markup or code sets it.
        /// </summary>
        public string Href
        {
            get { return _href; }
            set { _href = value; }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public bool ShowFaces
        {
            get { return _showFaces; }
            set { _showFaces = value; }
        }

        public bool ShowHeader
        {
            get { return _showHeader; }
            set { _showHeader = value; }
        }

        public bool ShowStream
        {
            get { return _showStream; }
            set { _showStream = value; }
        }
    }
}
