/*
 * Dynamic content plug-in that holds editor settings for a Facebook activity feed and copies them
 * onto the embedded ActivityFeedControl on load. String settings (site, country code) are copied
 * only when not blank, so the widget keeps its own values otherwise. Numbers and flags are copied
 * every time, so an unset Width, Height or MaxAge reaches the widget as 0 and unset flags arrive
 * as false.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Facebook;

namespace SocialPack.modules.SocialPack.DynamicContent.Facebook
{
    [DynamicContentPlugIn(
        DisplayName = "Facebook Activity Feed",
        Description = "Displays a Facebook Activity Feed",
        ViewUrl = "~/modules/socialpack/dynamiccontent/facebook/activityfeed.ascx")]
    public partial class ActivityFeed : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrWhiteSpace(Site))
            {
                this.ActivityFeedControl.Site = Site;
            }

            // These five assignments have no guard, so a Width of 0 left by the editor overwrites
            // any width the widget held before load.
            ActivityFeedControl.Width = Width;
            ActivityFeedControl.Height = Height;
            ActivityFeedControl.ShowHeader = ShowHeader;
            ActivityFeedControl.ShowRecommendations = ShowRecommendations;
            ActivityFeedControl.MaxAge = MaxAge;
            if (!string.IsNullOrWhiteSpace(CountryCode))
            {
                this.ActivityFeedControl.CountryCode = CountryCode;
            }
        }

        #region Properties

        string site;
        public string Site
        {
            get { return site; }
            set { site = value; }
        }

        int width;
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        int height;
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        bool showHeader;
        public bool ShowHeader
        {
            get { return showHeader; }
            set { showHeader = value; }
        }

        /// <summary>
        /// The explicit false and 0 initialisers equal the type defaults, so these fields behave
        /// like the other unset ones.
        /// </summary>
        bool showRecommendations = false;
        public bool ShowRecommendations
        {
            get { return showRecommendations; }
            set { showRecommendations = value; }
        }

        int maxAge = 0;
        public int MaxAge
        {
            get { return maxAge; }
            set { maxAge = value; }
        }

        string countryCode;
        public string CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }

        #endregion
    }
}
