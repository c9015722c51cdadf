/*
 * Dynamic content plug-in wrapping the Disqus comment thread widget; during load it passes the
 * editor's Disqus short name to CommentsControl unless the value is null, empty or whitespace.
 */
namespace SocialPack.modules.SocialPack.DynamicContent.Disqus
{
    using System;
    using EPiServer.DynamicContent;

    [DynamicContentPlugIn(
        DisplayName = "Disqus Comments",
        Description = "Adds Disqus Comment functionality",
        ViewUrl = "~/modules/socialpack/dynamiccontent/disqus/comments.ascx")]
    public partial class Comments : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrWhiteSpace(DisqusShortName))
            {
                this.CommentsControl.ShortName = this.DisqusShortName;
            }
        }

        #region Properties
        /// <summary>
        /// Read once in OnLoad; a blank value keeps whatever short name the widget was given in its
        /// own markup or defaults.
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
