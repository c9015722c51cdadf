/*
 * Keeps settings for a Facebook facepile widget, defaulting to the en_US locale, 200 pixels wide
 * and one row.
 */
namespace SocialPack.modules.SocialPack.Widgets.Facebook
{
    public class Facepile : EPiServer.UserControlBase
    {
	    private string _countryCode;
        private int _width;
        private int _maxRows;

        public Facepile()		
        {
            CountryCode = "en_US";
            Width = 200;
            MaxRows = 1;
        }
        
        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>
        /// Any integer is stored unchanged, and the single-row default comes only from the
        /// constructor.
        /// </summary>
        public int MaxRows
        {
            get { return _maxRows; }
            set { _maxRows = value; }
        }
    }
}
