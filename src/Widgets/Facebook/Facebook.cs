/*
 * Lists the action and layout choices for a Facebook like button.
 */
using System;
using Facebook.Web;

namespace SocialPack.modules.SocialPack.Widgets.Facebook {
	public enum Action {
		like,
		recommend
	}

	public enum Layout {
		standard,
		button_count,
		box_count
	}
}
