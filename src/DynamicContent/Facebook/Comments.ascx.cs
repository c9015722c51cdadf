/*
 * Dynamic content plug-in for a Facebook comments widget; on load it copies the width and maximum
 * count straight onto CommentsControl, and the country code only when it is not blank.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Facebook;

namespace SocialPack.modules.SocialPack.DynamicContent.Facebook
{
    [DynamicContentPlugIn(
        DisplayName = "Facebook Comments",
        Description = "Displays Facebook Comments",
        ViewUrl = "~/modules/socialpack/dynamiccontent/facebook/comments.ascx")]
    public partial class Comments : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Numbers are copied even when unset, so the widget receives 0 for Width and MaxCount
            // unless the editor supplies them; only CountryCode falls back to the widget's own
            // value.
            CommentsControl.Width = Width;
            CommentsControl.MaxCount = MaxCount;
            if (!string.IsNullOrWhiteSpace(CountryCode))
            {
                this.CommentsControl.CountryCode = CountryCode;
            }
        }

        #region Properties

        int width;
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        int maxCount;
        public int MaxCount
        {
            get { return maxCount; }
            set { maxCount = value; }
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
