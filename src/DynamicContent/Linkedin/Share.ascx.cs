/*
 * Forwards an editor-chosen URL and count setting to the inner LinkedIn share widget during load.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Linkedin;

namespace SocialPack.modules.SocialPack.DynamicContent.Linkedin
{
    [DynamicContentPlugIn(DisplayName = "Linkedin Share", Description = "Displays Linkedin Share", ViewUrl = "~/modules/socialpack/dynamiccontent/linkedin/Share.ascx")]
    public class Share : EPiServer.UserControlBase
    {
        protected Widgets.Linkedin.Share ShareControl;

        public string Url { get; set; }
        public Count Count { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // A blank URL is skipped and the widget keeps its own URL, while Count is copied
            // regardless.
            if (!string.IsNullOrWhiteSpace(Url))
            {
                ShareControl.Url = Url;
            }

            ShareControl.Count = Count;
        }
    }
}
