/*
 * Builds an absolute address for a CMS page from three parts: the current request's scheme and
 * host (with any non-default port), the application path and the page's LinkURL. When friendly
 * URLs are on, it passes the result through the URL rewrite provider. A page that fails
 * IsEPiServerPage yields an empty string rather than an exception.
 */
using System;
using System.Text;
using System.Web;
using EPiServer;
using EPiServer.Configuration;
using EPiServer.Web;
using EPiServer.Core;

namespace SocialPack.Extensions
{
    public static class PageDataExtensions
    {
        /// <summary>
        /// Gets the Absolute URL to this page.
        /// </summary>
        public static string GetExternalUrl(this PageData page)
        {
            var pageExternalUrl = string.Empty;
            if (page.IsEPiServerPage())
            {
                var currentURL = new UrlBuilder(HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority) + HttpContext.Current.Request.ApplicationPath.TrimEnd('/') + page.LinkURL);
                if (UrlRewriteProvider.IsFurlEnabled)
                {
                    // The return value is ignored; the converted address is read back from
                    // currentURL on the next line.
                    Global.UrlRewriteProvider.ConvertToExternal(currentURL, null, Encoding.UTF8);
                    pageExternalUrl = currentURL.ToString();
                }
                else
                {
                    pageExternalUrl = currentURL.ToString();
                }
            }

            return pageExternalUrl;
        }

        /// <summary>
        /// Returns true if page is not null and has a page reference with a positive ID.
        /// </summary>
        public static bool IsEPiServerPage(this PageData page)
        {
            return page != null && page.PageLink != null && page.PageLink.ID > 0;
        }
    }
}
