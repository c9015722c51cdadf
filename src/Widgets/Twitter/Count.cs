/*
 * Lists counter orientations, the choices for the tweet button's Count property.
 */
namespace SocialPack.modules.SocialPack.Widgets.Twitter {
	public enum Count {
		vertical,
		horizontal,
		none
	}
}
