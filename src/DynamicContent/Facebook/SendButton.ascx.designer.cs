namespace SocialPack.modules.SocialPack.DynamicContent.Facebook {
    
    
    public partial class SendButton {
        
        /// <summary>
        /// SendButtonControl control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::SocialPack.modules.SocialPack.Widgets.Facebook.SendButton SendButtonControl;
    }
}
