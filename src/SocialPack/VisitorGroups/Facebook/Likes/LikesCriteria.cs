/*
 * Defines a visitor group criterion that matches when enough of the visitor's Facebook likes have
 * names containing text entered in the editor. IsMatch takes the access token from the Facebook
 * web context and turns the model's MinimumLikes choice into a count. It passes both to
 * FacebookUtil.DoILikeIt, which makes the Graph request and does the counting. A missing token or
 * any exception gives no match, and exceptions are logged.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using EPiServer.Personalization.VisitorGroups;
using EPiServer.Web.Mvc.VisitorGroups;
using Facebook;
using Facebook.Web;
using log4net;
using SocialPack.Helpers;

namespace SocialPack.VisitorGroups.Facebook.Likes {
	[VisitorGroupCriterion(
		Category = "Facebook",
		DisplayName = "Likes",
		Description = "Criterion that matches name of Facebook likes",
		LanguagePath = "/shell/cms/visitorgroups/criteria/likes"
		)]
	public class LikesCriteria : CriterionBase<LikesModel> {
		private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public override bool IsMatch(IPrincipal principal, HttpContextBase httpContext) {
			try {
				FacebookWebContext context = new FacebookWebContext();

				if (context.AccessToken == null)
					return false;

				int numberOfNeededLikes = GetInteger(Model.MinimumLikes);

				return FacebookUtil.DoILikeIt(context.AccessToken, Model.Name, numberOfNeededLikes);
			} catch (Exception ex) {
				_log.Error("CategoryCriteria IsMatch failed", ex);
				return false;
			}
		}

		/// <summary>
		/// Maps each MinimumLikes member to its count. The final return of 1 covers any value
		/// outside the four named members, such as an integer cast to the enum.
		/// </summary>
		private int GetInteger(MinimumLikes minimumLikes) {
			switch (minimumLikes) {
				case MinimumLikes.One:
					return 1;
				case MinimumLikes.Two:
					return 2;
				case MinimumLikes.Five:
					return 5;
				case MinimumLikes.Ten:
					return 10;
			}

			return 1;
		} 
	}

	public enum MinimumLikes {
		One,
		Two,
		Five,
		Ten
	}

	public class LikesModel : CriterionModelBase {
		[Required]
		[DojoWidget(LabelTranslationKey = "/shell/cms/visitorgroups/criteria/likes/name", AdditionalOptions = "{ selectOnClick: true }")]
		public string Name { get; set; }

		/// <summary>
		/// This field is not marked Required, so an unset value is One, the enum default, and at
		/// least one matching like is needed.
		/// </summary>
		[DojoWidget(SelectionFactoryType = typeof(EnumSelectionFactory), LabelTranslationKey = "/shell/cms/visitorgroups/criteria/likes/minlikes", AdditionalOptions = "{ selectOnClick: true }")]
		public MinimumLikes MinimumLikes { get; set; }

		public override ICriterionModel Copy() {
			return ShallowCopy();
		}
	}
}
