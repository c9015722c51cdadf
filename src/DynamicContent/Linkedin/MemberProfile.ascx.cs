/*
 * Gathers editor settings for a LinkedIn member profile and copies them into the inner widget on
 * load. Strings pass through only when they hold non-whitespace text, while the display mode and
 * the connections flag are always copied.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Linkedin;

namespace SocialPack.modules.SocialPack.DynamicContent.Linkedin
{
    [DynamicContentPlugIn(DisplayName = "Linkedin Member Profile", Description = "Displays Linkedin Member Profile", ViewUrl = "~/modules/socialpack/dynamiccontent/linkedin/MemberProfile.ascx")]
    public class MemberProfile : EPiServer.UserControlBase
    {
        /// <summary>
        /// Must be set before OnLoad, which uses it without a null check.
        /// </summary>
        protected Widgets.Linkedin.MemberProfile MemberProfileControl;

        public string PublicProfileUrl { get; set; }
        
        public Format DisplayMode { get; set; }

        public string Text { get; set; }
        
        public bool ShowConnections { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!string.IsNullOrWhiteSpace(PublicProfileUrl))
            {
                MemberProfileControl.PublicProfileUrl = PublicProfileUrl;
            }

            MemberProfileControl.DisplayMode = DisplayMode;

            if (!string.IsNullOrWhiteSpace(Text))
            {
                MemberProfileControl.Text = Text;
            }

            // A false value here turns connections off even if the widget had them on.
            MemberProfileControl.ShowConnections = ShowConnections;
        }
    }
}
