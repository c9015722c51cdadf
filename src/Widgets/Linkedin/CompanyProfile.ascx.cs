/*
 * Holds the values that the LinkedIn company profile wrapper copies in; with no constructor, the
 * id and text start null.
 */
namespace SocialPack.modules.SocialPack.Widgets.Linkedin
{
    public class CompanyProfile : EPiServer.UserControlBase
    {
        private string _companyId;
        private Format _displayMode;
        private string _text;

        public string CompanyId
        {
            get { return _companyId; }
            set { _companyId = value; }
        }

        /// <summary>
        /// The wrapper overwrites this on each of its loads.
        /// </summary>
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
    }
}
