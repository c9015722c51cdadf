/*
 * Dynamic content plug-in for a LinkedIn job application button. During load it forwards the
 * editor's API key, theme colour, job location and title, recipient email, company ID and logo to
 * ApplyWithLinkedinControl. Each of these is copied only when it is not blank, so any blank one
 * leaves the widget's own value in place. The phone-required flag is the only setting copied
 * without a check.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Linkedin;

namespace SocialPack.modules.SocialPack.DynamicContent.Linkedin
{
    [DynamicContentPlugIn(
        DisplayName = "Apply with Linkedin",
        Description = "Displays Apply with Linkedin",
        ViewUrl = "~/modules/socialpack/dynamiccontent/linkedin/ApplyWithLinkedin.ascx")]
    public partial class ApplyWithLinkedin : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Each string check is independent: with APIKey "abc" and JobTitle "  ", only APIKey
            // is copied and the widget's JobTitle stays as it was.
            if (!string.IsNullOrWhiteSpace(APIKey))
            {
                this.ApplyWithLinkedinControl.APIKey = APIKey;
            }

            if (!string.IsNullOrWhiteSpace(ThemeColor))
            {
                this.ApplyWithLinkedinControl.ThemeColor = ThemeColor;
            }

            if (!string.IsNullOrWhiteSpace(JobLocation))
            {
                this.ApplyWithLinkedinControl.JobLocation = JobLocation;
            }

            if (!string.IsNullOrWhiteSpace(JobTitle))
            {
                this.ApplyWithLinkedinControl.JobTitle = JobTitle;
            }

            if (!string.IsNullOrWhiteSpace(RecipientEmail))
            {
                this.ApplyWithLinkedinControl.RecipientEmail = RecipientEmail;
            }

            if (!string.IsNullOrWhiteSpace(CompanyId))
            {
                this.ApplyWithLinkedinControl.CompanyId = CompanyId;
            }

            if (!string.IsNullOrWhiteSpace(CompanyLogo))
            {
                this.ApplyWithLinkedinControl.CompanyLogo = CompanyLogo;
            }

            // Left unset, IsPhoneRequired is false, and that false overwrites the widget's flag on
            // every load.
            ApplyWithLinkedinControl.IsPhoneRequired = IsPhoneRequired;
        }

        #region Properties

        string apiKey;
        public string APIKey
        {
            get { return apiKey; }
            set { apiKey = value; }
        }

        string themeColor;
        public string ThemeColor
        {
            get { return themeColor; }
            set { themeColor = value; }
        }

        string jobLocation;
        public string JobLocation
        {
            get { return jobLocation; }
            set { jobLocation = value; }
        }

        string jobTitle;
        public string JobTitle
        {
            get { return jobTitle; }
            set { jobTitle = value; }
        }

        /// <summary>
        /// Handed to the widget as a plain string; no format check is made here.
        /// </summary>
        string recipientEmail;
        public string RecipientEmail
        {
            get { return recipientEmail; }
            set { recipientEmail = value; }
        }

        string companyId;
        public string CompanyId
        {
            get { return companyId; }
            set { companyId = value; }
        }

        /// <summary>
        /// Copied as given, with no check of its form, and only when not blank.
        /// </summary>
        string companyLogo;
        public string CompanyLogo
        {
            get { return companyLogo; }
            set { companyLogo = value; }
        }

        bool isPhoneRequired = false;
        public bool IsPhoneRequired
        {
            get { return isPhoneRequired; }
            set { isPhoneRequired = value; }
        }

        #endregion
    }
}
