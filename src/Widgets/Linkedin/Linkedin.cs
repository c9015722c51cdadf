/*
 * Lists counter positions, used by the recommend and share controls, and display formats.
 */
namespace SocialPack.modules.SocialPack.Widgets.Linkedin {
	public enum Count {
		top,
		right,
		none
	}

	public enum Format {
		inline,
		hover,
		click
	}
}
