/*
 * Carries the account name, language and follower-count switch for a follow button control.
 */
namespace SocialPack.modules.SocialPack.Widgets.Twitter {
	public class FollowButton : EPiServer.UserControlBase {
		public bool ShowFollowerCount { get; set; }
		public string TwitterName { get; set; }
		public string Language { get; set; }
	}
}
