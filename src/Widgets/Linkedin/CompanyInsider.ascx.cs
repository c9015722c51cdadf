/*
 * Holds the company id and a single Modules string for a LinkedIn company insider widget; both
 * start null and are stored without checks.
 */
namespace SocialPack.modules.SocialPack.Widgets.Linkedin
{
    public class CompanyInsider : EPiServer.UserControlBase
    {
        private string _companyId;
        private string _modules;

        public string CompanyId
        {
            get { return _companyId; }
            set { _companyId = value; }
        }

        public string Modules
        {
            get { return _modules; }
            set { _modules = value; }
        }
    }
}
