/*
 * Carries the company, product and counter placement values for a recommend button control.
 */
namespace SocialPack.modules.SocialPack.Widgets.Linkedin {
	public class Recommend : EPiServer.UserControlBase {
		public string CompanyId { get; set; }
		public string ProductId { get; set; }
		public Count Count { get; set; }
	}
}
