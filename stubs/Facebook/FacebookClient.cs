/*
 * Replacement for the Facebook C# SDK's Graph client: Get makes an HTTP GET of a Graph path with
 * the access token, at the address in the "FacebookGraphUrl" app setting, and returns the JSON
 * answer as JsonObject and JsonArray. An error answer throws a WebException.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace Facebook
{
    public class JsonObject : Dictionary<string, object>
    {
    }

    public class JsonArray : List<object>
    {
    }

    public class FacebookClient
    {
        private readonly string _accessToken;

        public FacebookClient(string accessToken)
        {
            _accessToken = accessToken;
        }

        public object Get(string path)
        {
            string url = ConfigurationManager.AppSettings["FacebookGraphUrl"].TrimEnd('/') + "/" + path
                + "?access_token=" + Uri.EscapeDataString(_accessToken);
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                return ToJson(new JavaScriptSerializer().DeserializeObject(web.DownloadString(url)));
            }
        }

        private static object ToJson(object value)
        {
            var dictionary = value as IDictionary<string, object>;
            if (dictionary != null)
            {
                var result = new JsonObject();
                foreach (var pair in dictionary)
                {
                    result.Add(pair.Key, ToJson(pair.Value));
                }
                return result;
            }

            var array = value as object[];
            if (array != null)
            {
                var result = new JsonArray();
                result.AddRange(array.Select(ToJson));
                return result;
            }

            return value;
        }
    }
}
