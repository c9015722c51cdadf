/*
 * Dynamic content plug-in for a Facebook live stream; on load it passes the country code and
 * application ID to LiveStreamControl when they are not blank, and the width and height
 * unconditionally.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Facebook;

namespace SocialPack.modules.SocialPack.DynamicContent.Facebook
{
    [DynamicContentPlugIn(
        DisplayName = "Facebook Live Stream",
        Description = "Displays Facebook Live Stream",
        ViewUrl = "~/modules/socialpack/dynamiccontent/facebook/livestream.ascx")]
    public partial class LiveStream : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrWhiteSpace(CountryCode))
            {
                this.LiveStreamControl.CountryCode = CountryCode;
            }

            // An unset Width or Height reaches the widget as 0, overriding whatever size it had
            // before load.
            LiveStreamControl.Width = Width;
            LiveStreamControl.Height = Height;
            if (!string.IsNullOrWhiteSpace(ApplicationId))
            {
                this.LiveStreamControl.ApplicationId = ApplicationId;
            }
        }

        #region Properties

        string countryCode;
        public string CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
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

        /// <summary>
        /// Holds the editor's value only; it is handed to the widget once, during OnLoad, and a
        /// blank value leaves the widget's own ID.
        /// </summary>
        string applicationId;
        public string ApplicationId
        {
            get { return applicationId; }
            set { applicationId = value; }
        }

        #endregion
    }
}
