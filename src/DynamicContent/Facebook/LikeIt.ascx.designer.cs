namespace SocialPack.modules.SocialPack.DynamicContent.Facebook {
    
    
    public partial class LikeIt {
        
        /// <summary>
        /// LikeItControl control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::SocialPack.modules.SocialPack.Widgets.Facebook.LikeIt LikeItControl;
    }
}
