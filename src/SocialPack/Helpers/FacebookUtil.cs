/*
 * Decides from the visitor's Facebook likes whether enough of them match a given text. DoILikeIt
 * requests me/likes and counts liked items whose names contain that text, ignoring case.
 */
using System;
using System.Collections.Generic;
using System.Linq; 
using System.Text;
using Facebook;
using log4net;

namespace SocialPack.Helpers {
	public static class FacebookUtil {
		private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public static bool DoILikeIt(string token, string category, int minNumberOfLikes) {
			FacebookClient client = new FacebookClient(token);
			var data = (IDictionary<string, object>)client.Get("me/likes");

			bool result = false;

			foreach (var item in data) {
				var likeItems = (JsonArray)item.Value;
				int count = likeItems.Where(likeItem => ((likeItem as JsonObject)["name"]).ToString().ToLower().Contains(category.ToLower())).Count();
				// Each pass overwrites result, so the last entry visited decides; an empty
				// response returns false.
				result = count >= minNumberOfLikes;
			}

			return result;
		}

		private static string DecodeFrom64(string encodedData) {
			// The padding brings the length to a multiple of four. A 10-character input has
			// remainder 2, so two '=' are appended before '-' and '_' are mapped back to '+' and
			// '/'.
			int paddingLength = encodedData.Length % 4 == 0 ? 0 : 4 - encodedData.Length % 4;
			var encoded = new StringBuilder(encodedData, encodedData.Length + paddingLength);
			encoded.Append(String.Empty.PadRight(paddingLength, '='));
			encoded.Replace('-', '+');
			encoded.Replace('_', '/');

			// Now decode
			var byteArray = Convert.FromBase64String(encoded.ToString());
			var decodedString = Encoding.UTF8.GetString(byteArray);
			return decodedString;
		} 
	}
}
