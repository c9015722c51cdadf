/*
 * Holds settings for a Facebook recommendations widget as unchecked properties, with constructor
 * defaults of 300 by 300 pixels, the en_US locale and a header.
 */
namespace SocialPack.modules.SocialPack.Widgets.Facebook
{
    public class Recommendations : EPiServer.UserControlBase
    {
        private string _countryCode;
        /// <summary>
        /// No default, so it is null until set.
        /// </summary>
        private string _site;
        private int _width;
        private int _height;
        private bool _showHeader;
        private int _maxAge;

        /// <summary>
        /// Runs before declared attribute values are applied, so those values replace these
        /// defaults.
        /// </summary>
        public Recommendations()
        {
            CountryCode = "en_US";
            Width = 300;
            Height = 300;

            ShowHeader = true;
        }

        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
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

        /// <summary>
        /// Not seeded, so it starts at 0, and like every setter here it stores the value without
        /// range checks.
        /// </summary>
        public int MaxAge
        {
            get { return _maxAge; }
            set { _maxAge = value; }
        }
    }
}
