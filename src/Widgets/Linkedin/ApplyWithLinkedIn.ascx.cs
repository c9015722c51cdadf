/*
 * Collects settings for a LinkedIn apply widget in plain properties with no constructor, so every
 * string starts null and the phone flag starts false.
 */
namespace SocialPack.modules.SocialPack.Widgets.Linkedin
{
    public class ApplyWithLinkedin : EPiServer.UserControlBase
    {
        private string _apiKey;
        private string _themeColor;
        private string _jobLocation;
        private string _jobTitle;
        private string _recipientEmail;
        private string _companyId;
        private string _companyLogo;
        private bool _isPhoneRequired;

        /// <summary>
        /// Stored exactly as given, with no check of its format or presence.
        /// </summary>
        public string APIKey
        {
            get { return _apiKey; }
            set { _apiKey = value; }
        }

        public string ThemeColor
        {
            get { return _themeColor; }
            set { _themeColor = value; }
        }

        public string JobLocation
        {
            get { return _jobLocation; }
            set { _jobLocation = value; }
        }

        public string JobTitle
        {
            get { return _jobTitle; }
            set { _jobTitle = value; }
        }

        /// <summary>
        /// Kept as an unvalidated string, like every other setting in this class.
        /// </summary>
        public string RecipientEmail
        {
            get { return _recipientEmail; }
            set { _recipientEmail = value; }
        }

        public string CompanyId
        {
            get { return _companyId; }
            set { _companyId = value; }
        }

        public string CompanyLogo
        {
            get { return _companyLogo; }
            set { _companyLogo = value; }
        }

        /// <summary>
        /// False by default, so it stays off unless markup or code sets it.
        /// </summary>
        public bool IsPhoneRequired
        {
            get { return _isPhoneRequired;}
            set { _isPhoneRequired = value; }
        }
    }
}
