/*
 * Forwards company, product and count settings for a LinkedIn recommend widget to the inner
 * control on load.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Linkedin;

namespace SocialPack.modules.SocialPack.DynamicContent.Linkedin
{
    [DynamicContentPlugIn(DisplayName = "Linkedin Recommend", Description = "Displays Linkedin Recommend", ViewUrl = "~/modules/socialpack/dynamiccontent/linkedin/Recommend.ascx")]
    public class Recommend : EPiServer.UserControlBase
    {
        protected Widgets.Linkedin.Recommend RecommendControl;

        public string CompanyId { get; set; }

        public string ProductId { get; set; }

        public Count Count { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Each id is checked on its own, so a blank company id does not stop a product id from
            // reaching the widget.
            if (!string.IsNullOrWhiteSpace(CompanyId))
            {
                RecommendControl.CompanyId = CompanyId;
            }

            if (!string.IsNullOrWhiteSpace(ProductId))
            {
                RecommendControl.ProductId = ProductId;
            }

            // Copied without a check, so the type's default reaches the widget when the editor
            // leaves it unset.
            RecommendControl.Count = Count;
        }
    }
}
