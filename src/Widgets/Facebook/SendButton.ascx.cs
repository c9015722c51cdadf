/*
 * Holds only the locale for a Facebook send button widget, defaulting to en_US until markup or
 * code replaces it.
 */
namespace SocialPack.modules.SocialPack.Widgets.Facebook
{
    public class SendButton : EPiServer.UserControlBase
    {
        private string _countryCode;

        public SendButton()
        {
            CountryCode = "en_US";
        }

        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }
    }
}
