/*
 * Keeps settings for a Facebook login button widget, seeded with the en_US locale, 200 pixels
 * width, one row and faces shown.
 */
namespace SocialPack.modules.SocialPack.Widgets.Facebook
{
    public class LoginButton : EPiServer.UserControlBase
    {
        private string _countryCode;
        private bool _showFaces;
        private int _width;
        private int _maxRows;
        private string _permissions;

        public LoginButton()
        {
            CountryCode = "en_US";
            Width = 200;
            MaxRows = 1;
            
            ShowFaces = true;
        }

        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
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

        /// <summary>
        /// Any integer is accepted, including zero.
        /// </summary>
        public int MaxRows
        {
            get { return _maxRows; }
            set { _maxRows = value; }
        }

        /// <summary>
        /// Stored as a single string exactly as given; it has no default and stays null until set.
        /// </summary>
        public string Permissions
        {
            get { return _permissions; }
            set { _permissions = value; }
        }
    }
}
