/*
 * Dynamic content plug-in for a Facebook login button; on load it sets the faces flag, width and
 * maximum rows on LoginButtonControl every time. The country code and permissions are copied only
 * when each is not blank, so blank strings keep the widget's own values.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Facebook;

namespace SocialPack.modules.SocialPack.DynamicContent.Facebook
{
    [DynamicContentPlugIn(
        DisplayName = "Facebook Login Button",
        Description = "Displays Facebook Login Button",
        ViewUrl = "~/modules/socialpack/dynamiccontent/facebook/loginbutton.ascx")]
    public partial class LoginButton : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrWhiteSpace(CountryCode))
            {
                this.LoginButtonControl.CountryCode = CountryCode;
            }

            // ShowFaces defaults to false and Width and MaxRows to 0, and these unset values are
            // still written to the widget.
            LoginButtonControl.ShowFaces = ShowFaces;
            LoginButtonControl.Width = Width;
            LoginButtonControl.MaxRows = MaxRows;
            if (!string.IsNullOrWhiteSpace(Permissions))
            {
                this.LoginButtonControl.Permissions = Permissions;
            }
        }


        #region Properties

        string countryCode;
        public string CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }

        bool showFaces = false;
        public bool ShowFaces
        {
            get { return showFaces; }
            set { showFaces = value; }
        }

        int width;
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        int maxRows;
        public int MaxRows
        {
            get { return maxRows; }
            set { maxRows = value; }
        }

        /// <summary>
        /// Passed to the widget as a single unparsed string when not blank.
        /// </summary>
        string permissions;
        public string Permissions
        {
            get { return permissions; }
            set { permissions = value; }
        }

        #endregion
    }
}
