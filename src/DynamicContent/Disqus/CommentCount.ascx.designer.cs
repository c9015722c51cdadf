namespace SocialPack.modules.SocialPack.DynamicContent.Disqus {
    
    
    public partial class CommentCount {
        
        /// <summary>
        /// CommentCountControl control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::SocialPack.modules.SocialPack.Widgets.Disqus.CommentCount CommentCountControl;
    }
}
