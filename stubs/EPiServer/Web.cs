/*
 * Stand-in for the EPiServer CMS host (not the real product): URL building and the friendly-URL
 * rewrite provider, switched on by the "friendlyUrls" app setting. This plain provider keeps an
 * address as it is when converting it to its external form.
 */
using System;
using System.Configuration;
using System.Text;
using EPiServer.Web;

namespace EPiServer.Configuration
{
    public static class Settings
    {
        public static bool FriendlyUrlsEnabled
        {
            get { return string.Equals(ConfigurationManager.AppSettings["friendlyUrls"], "true", StringComparison.OrdinalIgnoreCase); }
        }
    }
}

namespace EPiServer.Web
{
    public class UrlRewriteProvider
    {
        public static bool IsFurlEnabled
        {
            get { return EPiServer.Configuration.Settings.FriendlyUrlsEnabled; }
        }

        /// <summary>
        /// Converts url in place to its external form; true when it was converted.
        /// </summary>
        public virtual bool ConvertToExternal(UrlBuilder url, object internalObject, Encoding toEncoding)
        {
            return true;
        }
    }
}

namespace EPiServer
{
    public class UrlBuilder
    {
        private readonly string _url;

        public UrlBuilder(string url)
        {
            _url = url;
        }

        public override string ToString()
        {
            return _url;
        }
    }

    public static class Global
    {
        public static readonly UrlRewriteProvider UrlRewriteProvider = new UrlRewriteProvider();
    }
}
