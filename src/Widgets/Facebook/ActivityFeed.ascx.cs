/*
 * Holds settings for a Facebook activity feed widget as plain properties with no validation,
 * seeded with defaults in the constructor.
 */
namespace SocialPack.modules.SocialPack.Widgets.Facebook
{
    public class ActivityFeed : EPiServer.UserControlBase
    {
        private string _site;
        private int _width;
        private int _height;
        private bool _showHeader;
        private bool _showRecommendations;
        /// <summary>
        /// Not seeded in the constructor, so it starts at 0, just as Site starts null and
        /// ShowRecommendations false.
        /// </summary>
        private int _maxAge;
        private string _countryCode;

        /// <summary>
        /// Runs before any markup attributes are applied, so declared values replace these defaults
        /// of 300 by 300 pixels, header on and the en_US locale.
        /// </summary>
        public ActivityFeed()
        {
            CountryCode = "en_US";

            Width = 300;
            Height = 300;

            ShowHeader = true;
        }

        public string Site
        {
            get { return _site; }
            set { _site = value; }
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

        public bool ShowHeader
        {
            get { return _showHeader; }
            set { _showHeader = value; }
        }

        public bool ShowRecommendations
        {
            get { return _showRecommendations; }
            set { _showRecommendations = value; }
        }

        public int MaxAge
        {
            get { return _maxAge; }
            set { _maxAge = value; }
        }

        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }
    }
}
