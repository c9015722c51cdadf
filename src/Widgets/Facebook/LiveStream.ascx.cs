/*
 * Stores settings for a Facebook live stream widget, defaulting to 400 by 500 pixels and the en_US
 * locale.
 */
namespace SocialPack.modules.SocialPack.Widgets.Facebook
{
    public class LiveStream : EPiServer.UserControlBase
    {
        private string _countryCode;
        private int _width;
        private int _height;
        private string _applicationId;

        public LiveStream()
        {
            CountryCode = "en_US";
            // Width and height are set independently here, and neither setter checks the value it
            // stores.
            Width = 400;
            Height = 500;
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

        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }
		
        /// <summary>
        /// Has no default, so it stays null unless markup or code supplies one.
        /// </summary>
        public string ApplicationId
        {
            get { return _applicationId; }
            set { _applicationId = value; }
        }
    }
}
