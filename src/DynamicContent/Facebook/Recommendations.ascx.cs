/*
 * Dynamic content plug-in for a Facebook recommendations widget. On load it copies the country
 * code and site onto RecommendationsControl only when they are not blank. It then copies the
 * width, height, header flag and maximum age every time, so unset numbers go over as 0 and the
 * flag as false.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Facebook;

namespace SocialPack.modules.SocialPack.DynamicContent.Facebook
{
    [DynamicContentPlugIn(
        DisplayName = "Facebook Recommendations",
        Description = "Displays Facebook Recommendations",
        ViewUrl = "~/modules/socialpack/dynamiccontent/facebook/recommendations.ascx")]
    public partial class Recommendations : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrWhiteSpace(CountryCode))
            {
                this.RecommendationsControl.CountryCode = CountryCode;
            }

            if (!string.IsNullOrWhiteSpace(Site))
            {
                this.RecommendationsControl.Site = Site;
            }

            // These four assignments have no guard, so the plug-in's values always replace what
            // the widget held before load.
            RecommendationsControl.Width = Width;
            RecommendationsControl.Height = Height;
            RecommendationsControl.ShowHeader = ShowHeader;
            RecommendationsControl.MaxAge = MaxAge;
        }

        #region Properties

        string countryCode;
        public string CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }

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

        bool showHeader = false;
        public bool ShowHeader
        {
            get { return showHeader; }
            set { showHeader = value; }
        }

        /// <summary>
        /// Initialised to 0 explicitly, the same as the int default; that 0 is what the widget
        /// receives when the editor leaves it empty.
        /// </summary>
        int maxAge = 0;
        public int MaxAge
        {
            get { return maxAge; }
            set { maxAge = value; }
        }

        #endregion
    }
}
