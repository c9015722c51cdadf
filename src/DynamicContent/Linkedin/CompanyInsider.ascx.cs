/*
 * Dynamic content plug-in for a LinkedIn company insider widget; on load it copies the company ID
 * and the modules string onto CompanyInsiderControl, each only when not blank, so a blank value
 * leaves the widget's own setting.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Linkedin;

namespace SocialPack.modules.SocialPack.DynamicContent.Linkedin
{
    [DynamicContentPlugIn(
        DisplayName = "Linkedin Company Insider",
        Description = "Displays Linkedin Company Insider",
        ViewUrl = "~/modules/socialpack/dynamiccontent/linkedin/CompanyInsider.ascx")]
    public partial class CompanyInsider : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrWhiteSpace(CompanyId))
            {
                this.CompanyInsiderControl.CompanyId = CompanyId;
            }

            // Modules is handed over as one unparsed string; this code does not split or check it.
            if (!string.IsNullOrWhiteSpace(Modules))
            {
                this.CompanyInsiderControl.Modules = Modules;
            }
        }

        #region Properties

        private string companyId;
        public string CompanyId
        {
            get { return companyId; }
            set { companyId = value; }
        }

        private string modules;
        public string Modules
        {
            get { return modules; }
            set { modules = value; }
        }

        #endregion
    }
}
