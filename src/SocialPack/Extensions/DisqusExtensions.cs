/*
 * Turns a CMS page into an HTML anchor string that the Disqus count script can find and fill in
 * with the page's comment count.
 */
using System.Web.Mvc;

using EPiServer.Core;

namespace SocialPack.Extensions
{
    public static class DisqusExtensions
    {
        /// <summary>
        /// Get a link including a tag for the Disqus comment count.
        /// Requires Disqus reference script http://[shortname].disqus.com/count.js in page.
        /// </summary>
        /// <param name="page">PageData for which to display the comment count.</param>
        public static string GetDisqusCommentLink(this PageData page)
        {
            TagBuilder aTag = new TagBuilder("a");
            // For a LinkURL of "/news/" the href becomes "/news/#disqus_thread"; the page GUID,
            // not the address, names the thread.
            string pointer = page.LinkURL + "#disqus_thread";

            aTag.MergeAttribute("href", pointer);
            aTag.MergeAttribute("data-disqus-identifier", page.PageGuid.ToString());
            return aTag.ToString();
        }
    }
}
