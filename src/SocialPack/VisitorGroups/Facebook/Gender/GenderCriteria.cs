/*
 * Defines a visitor group criterion that matches the visitor's Facebook gender against the gender
 * chosen in the editor. IsMatch reads the access token from the current Facebook web context and
 * fetches the "me" profile through the Graph client. It then compares the profile's gender value
 * with the model's enum name, ignoring case. Any exception from the request or the lookup is
 * logged and gives no match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using EPiServer.Personalization.VisitorGroups;
using EPiServer.Web.Mvc.VisitorGroups;
using Facebook;
using Facebook.Web;
using log4net;

namespace SocialPack.VisitorGroups.Facebook.Gender {
	[VisitorGroupCriterion(
		Category = "Facebook",
		DisplayName = "Gender",
		Description = "Criterion that matches gender in Facebook integration",
		LanguagePath = "/shell/cms/visitorgroups/criteria/gender"
		)]
	public class GenderCriteria : CriterionBase<GenderModel> {
		private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public override bool IsMatch(IPrincipal principal, HttpContextBase httpContext) {
			try {
				FacebookWebContext context = new FacebookWebContext();

				// Without a token no profile can be requested, so the visitor does not match.
				if (context.AccessToken == null)
					return false;

				FacebookClient client = new FacebookClient(context.AccessToken);

				var me = (IDictionary<string, object>)client.Get("me");
				string gender = me["gender"].ToString();

				// For example, Gender.Male becomes "male", which matches a profile gender of
				// "male" or "Male".
				return Model.Gender.ToString().ToLower().Equals(gender.ToLower());
			} catch (Exception ex) {
				_log.Error("GenderCriteria IsMatch failed", ex);
				return false;
			}
		}
	}

	public enum Gender {
		Female,
		Male
	}

	public class GenderModel : CriterionModelBase {
		[Required]
		[DojoWidget(SelectionFactoryType = typeof(EnumSelectionFactory), LabelTranslationKey = "/shell/cms/visitorgroups/criteria/gender/gendertype", AdditionalOptions = "{ selectOnClick: true }")]
		public Gender Gender { get; set; }

		public override ICriterionModel Copy() {
			return ShallowCopy();
		}
	}
}
