/*
 * Carries the language, account name, tweet text and counter placement for a tweet button control.
 */
namespace SocialPack.modules.SocialPack.Widgets.Twitter {
	public class TweetButton : EPiServer.UserControlBase {
		public string Language { get; set; }
		public string TwitterName { get; set; }
		public string Text { get; set; }
		public Count Count { get; set; }
	}
}
