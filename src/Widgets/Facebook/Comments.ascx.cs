/*
 * Stores settings for a Facebook comments widget, starting at 500 pixels wide, a count of two and
 * the en_US locale.
 */
namespace SocialPack.modules.SocialPack.Widgets.Facebook
{
    public class Comments : EPiServer.UserControlBase
    {
        private int _width;
        private int _maxCount;
        private string _countryCode;

        public Comments()
        {
            Width = 500;
            MaxCount = 2;
            CountryCode = "en_US";
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>
        /// No bounds check, so zero or negative counts are stored as given.
        /// </summary>
        public int MaxCount
        {
            get { return _maxCount; }
            set { _maxCount = value; }
        }

        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }
    }
}
