/*
 * Passes editor settings for a Twitter follow button to the inner widget on load, after the base
 * load has run.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Twitter;

namespace SocialPack.modules.SocialPack.DynamicContent.Twitter
{
    [DynamicContentPlugIn(DisplayName = "Twitter Follow Button", Description = "Displays Twitter Follow Button", ViewUrl = "~/modules/socialpack/dynamiccontent/twitter/followbutton.ascx")]
    public class FollowButton : EPiServer.UserControlBase
    {
        protected Widgets.Twitter.FollowButton FollowButtonControl;

        public bool ShowFollowerCount { get; set; }

        public string TwitterName { get; set; }
     
        public string Language { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Copied first and without a check, so leaving it unchecked sets it to false whatever
            // the widget held.
            FollowButtonControl.ShowFollowerCount = ShowFollowerCount;
           
            // Name and language are forwarded only when non-blank, so whitespace entries fall back
            // to the widget's values.
            if (!string.IsNullOrWhiteSpace(TwitterName))
            {
                FollowButtonControl.TwitterName = TwitterName;    
            }

            if (!string.IsNullOrWhiteSpace(Language))
            {
                FollowButtonControl.Language = Language;
            }
        }
    }
}
