/*
 * Forwards editor settings for a Twitter tweet button to the inner widget on load.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Twitter;

namespace SocialPack.modules.SocialPack.DynamicContent.Twitter
{
    [DynamicContentPlugIn(DisplayName = "Twitter Tweet Button", Description = "Displays Twitter Tweet Button", ViewUrl = "~/modules/socialpack/dynamiccontent/twitter/tweetbutton.ascx")]
    public class TweetButton : EPiServer.UserControlBase
    {
        protected Widgets.Twitter.TweetButton TweetButtonControl;

        public string Language { get; set; }

        public string TwitterName { get; set; }

        public string Text { get; set; }

        public Count Count { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // All three string settings follow one rule, each checked on its own: null, empty or
            // whitespace leaves the widget's value untouched.
            if (!string.IsNullOrWhiteSpace(Language))
            {
                TweetButtonControl.Language = Language;
            }

            if (!string.IsNullOrWhiteSpace(TwitterName))
            {
                TweetButtonControl.TwitterName = TwitterName;
            }

            if (!string.IsNullOrWhiteSpace(Text))
            {
                TweetButtonControl.Text = Text;
            }

            // Count is not checked and is always copied, replacing the widget's value even when
            // the editor never set it.
            TweetButtonControl.Count = Count;
        }
    }
}
