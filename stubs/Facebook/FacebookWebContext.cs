/*
 * Sign-in stand-in for the Facebook C# SDK's web context: the visitor's access token is the
 * current request's access_token value, null when the request has none.
 */
using System.Web;

namespace Facebook.Web
{
    public class FacebookWebContext
    {
        public string AccessToken
        {
            get { return HttpContext.Current.Request["access_token"]; }
        }
    }
}
