namespace SocialPack.modules.SocialPack.DynamicContent.Google {
    
    
    public partial class PlusOneButton {
        
        /// <summary>
        /// PlusOneButtonControl control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::SocialPack.modules.SocialPack.Widgets.Google.PlusOneButton PlusOneButtonControl;
    }
}
