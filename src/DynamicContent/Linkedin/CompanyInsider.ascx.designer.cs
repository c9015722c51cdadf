namespace SocialPack.modules.SocialPack.DynamicContent.Linkedin {
    
    
    public partial class CompanyInsider {
        
        /// <summary>
        /// CompanyInsiderControl control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::SocialPack.modules.SocialPack.Widgets.Linkedin.CompanyInsider CompanyInsiderControl;
    }
}
