/*
 * Gathers editor settings for a LinkedIn company profile and passes them to the inner widget
 * control on load. Null, empty or whitespace strings are skipped, so the widget keeps its current
 * values for those.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Linkedin;

namespace SocialPack.modules.SocialPack.DynamicContent.Linkedin
{
    [DynamicContentPlugIn(DisplayName = "Linkedin Company Profile", Description = "Displays Linkedin Company Profile", ViewUrl = "~/modules/socialpack/dynamiccontent/linkedin/CompanyProfile.ascx")]
    public class CompanyProfile : EPiServer.UserControlBase
    {
        /// <summary>
        /// Never assigned in this class, yet OnLoad uses it without a null check, so it must be set
        /// before load runs.
        /// </summary>
        protected Widgets.Linkedin.CompanyProfile CompanyProfileControl;

        public string CompanyId { get; set; }

        public Format DisplayMode { get; set; }

        public string Text { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!string.IsNullOrWhiteSpace(CompanyId))
            {
                CompanyProfileControl.CompanyId = CompanyId;
            } 

            // Copied without a check, so an unset mode overwrites whatever the widget held.
            CompanyProfileControl.DisplayMode = DisplayMode;

            if (!string.IsNullOrWhiteSpace(Text))
            {
                CompanyProfileControl.Text = Text;
            }
        }
    }
}
