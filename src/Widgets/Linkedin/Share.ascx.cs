/*
 * Carries the shared address and counter placement for a share button control.
 */
namespace SocialPack.modules.SocialPack.Widgets.Linkedin {
	public class Share : EPiServer.UserControlBase {
		public string Url { get; set; }
		public Count Count { get; set; }
	}
}
