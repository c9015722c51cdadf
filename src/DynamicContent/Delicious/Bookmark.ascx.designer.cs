namespace SocialPack.modules.SocialPack.DynamicContent.Delicious {
    
    
    public partial class Bookmark {
        
        /// <summary>
        /// BookmarkControl control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::SocialPack.modules.SocialPack.Widgets.Delicious.Bookmark BookmarkControl;
    }
}
