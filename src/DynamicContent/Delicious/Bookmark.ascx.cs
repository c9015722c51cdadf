/*
 * Dynamic content plug-in that lets an editor set a display text, which is copied onto the
 * embedded Delicious bookmark widget during load when not blank; otherwise the widget keeps its
 * own text.
 */
namespace SocialPack.modules.SocialPack.DynamicContent.Delicious
{
    using System;
    using EPiServer.DynamicContent;

    [DynamicContentPlugIn(
        DisplayName = "Delicious bookmark",
        Description = "Shows a Delicious bookmark button",
        ViewUrl = "~/modules/socialpack/dynamiccontent/delicious/bookmark.ascx")]
    public partial class Bookmark : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrWhiteSpace(DisplayText))
            {
                this.BookmarkControl.Text = this.DisplayText;
            }
        }

        #region Properties
        /// <summary>
        /// Read only in OnLoad, so a change made after load does not reach the widget.
        /// </summary>
        private string displayText;
        public string DisplayText
        {
            get
            {
                return displayText;
            }
            set
            {
                displayText = value;
            }
        }
        #endregion
    }
}
