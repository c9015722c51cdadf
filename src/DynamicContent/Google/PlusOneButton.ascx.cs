/*
 * Dynamic content plug-in for a Google plus-one button; on load it copies the width onto
 * PlusOneButtonControl every time and the language only when it is not blank.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Google;

namespace SocialPack.modules.SocialPack.DynamicContent.Google
{
    [DynamicContentPlugIn(
        DisplayName = "Google plus 1 Button",
        Description = "Displays Google plus 1 Button",
        ViewUrl = "~/modules/socialpack/dynamiccontent/google/plusonebutton.ascx")]
    public partial class PlusOneButton : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Written unguarded, so an unset width arrives as 0; a blank Language, by contrast,
            // leaves the widget's own language unchanged.
            PlusOneButtonControl.Width = Width;
            if (!string.IsNullOrWhiteSpace(Language))
            {
                this.PlusOneButtonControl.Language = Language;
            }
        }

        #region Properties

        int width;
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        string language;
        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        #endregion
    }
}
