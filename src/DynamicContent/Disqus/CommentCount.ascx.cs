/*
 * Dynamic content plug-in wrapping the Disqus comment-count widget; during load it forwards the
 * editor's Disqus short name to that widget, but only when the value is not null, empty or
 * whitespace.
 */
namespace SocialPack.modules.SocialPack.DynamicContent.Disqus
{
    using System;
    using EPiServer.DynamicContent;

    [DynamicContentPlugIn(
        DisplayName = "Disqus Comment Count",
        Description = "Shows the number of comments",
        ViewUrl = "~/modules/socialpack/dynamiccontent/disqus/commentcount.ascx")]
    public partial class CommentCount : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrWhiteSpace(DisqusShortName))
            {
                this.CommentCountControl.ShortName = this.DisqusShortName;
            }
        }

        #region Properties
        /// <summary>
        /// Copied once, after base.OnLoad, so later changes are not forwarded and a blank value
        /// leaves the widget's own short name in place.
        /// </summary>
        private string disqusShortName;
        public string DisqusShortName
        {
            get
            {
                return disqusShortName;
            }
            set
            {
                disqusShortName = value;
            }
        }
        #endregion
    }
}
