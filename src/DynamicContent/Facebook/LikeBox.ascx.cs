/*
 * Dynamic content plug-in for a Facebook like box that, on load, hands the editor's country code,
 * Facebook page address, size and flags to the embedded LikeBoxControl. Blank strings are skipped so
 * the widget keeps its own values, while the numbers and flags overwrite the widget's every time.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Facebook;

namespace SocialPack.modules.SocialPack.DynamicContent.Facebook
{
    [DynamicContentPlugIn(
        DisplayName = "Facebook Like Box",
        Description = "Displays a Facebook Like Box",
        ViewUrl = "~/modules/socialpack/dynamiccontent/facebook/likebox.ascx")]
    public partial class LikeBox : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrWhiteSpace(CountryCode))
            {
                this.LikeBoxControl.CountryCode = CountryCode;
            }

            // FacebookPage becomes the widget's Href; a null, empty or whitespace value keeps the
            // Href the widget already has.
            if (!string.IsNullOrWhiteSpace(FacebookPage))
            {
                this.LikeBoxControl.Href = FacebookPage;
            }

            // Copied without a guard, so an unset Width or Height reaches the widget as 0 and an unset
            // flag as false.
            LikeBoxControl.Width = Width;
            LikeBoxControl.Height = Height;
            LikeBoxControl.ShowFaces = ShowFaces;
            LikeBoxControl.ShowHeader = ShowHeader;
            LikeBoxControl.ShowStream = ShowStream;
        }

        #region Properties

        string countryCode;
        public string CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }

        string facebookPage;
        public string FacebookPage
        {
            get { return facebookPage; }
            set { facebookPage = value; }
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

        bool showFaces;
        public bool ShowFaces
        {
            get { return showFaces; }
            set { showFaces = value; }
        }

        bool showHeader = false;
        public bool ShowHeader
        {
            get { return showHeader; }
            set { showHeader = value; }
        }

        bool showStream = false;
        public bool ShowStream
        {
            get { return showStream; }
            set { showStream = value; }
        }

        #endregion
    }
}
