/*
 * Dynamic content plug-in for a Facebook like button; on load it copies the faces, width,
 * send-button, layout and action settings onto LikeItControl every time, and the country code only
 * when it is not blank.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Facebook;

namespace SocialPack.modules.SocialPack.DynamicContent.Facebook
{
    [DynamicContentPlugIn(
        DisplayName = "Facebook Like It",
        Description = "Displays Facebook Like It",
        ViewUrl = "~/modules/socialpack/dynamiccontent/facebook/likeit.ascx")]
    public partial class LikeIt : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LikeItControl.ShowFaces = ShowFaces;
            LikeItControl.Width = Width;
            LikeItControl.ShowSendButton = ShowSendButton;
            // Left unset, Layout and Action hold their type's default value, which is passed on as
            // is.
            LikeItControl.Layout = Layout;
            LikeItControl.Action = Action;
            if (!string.IsNullOrWhiteSpace(CountryCode))
            {
                this.LikeItControl.CountryCode = CountryCode;
            }
        }

        #region Properties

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

        bool showSendButton = false;
        public bool ShowSendButton
        {
            get { return showSendButton; }
            set { showSendButton = value; }
        }

        Layout layout;
        public Layout Layout
        {
            get { return layout; }
            set { layout = value; }
        }

        /// <summary>
        /// The qualified name is needed because both System and the widgets namespace are imported,
        /// so a bare Action would be ambiguous between the two types.
        /// </summary>
        Widgets.Facebook.Action action;
        public Widgets.Facebook.Action Action
        {
            get { return action; }
            set { action = value; }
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
