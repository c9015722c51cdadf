// The Delicious, Disqus, Google and Twitter plug-ins, loaded by the example page as the host loads
// them, and the rules by which every plug-in hands its settings to its widget.
using Xunit;

namespace SocialPack.Tests
{
    [Collection("site")]
    public class PlugInTests
    {
        private readonly ExampleSite _site;

        public PlugInTests(ExampleSite site)
        {
            _site = site;
        }

        [Fact]
        public void DeliciousBookmarkShowsTheText()
        {
            string html = _site.PlugIn("Delicious.Bookmark", "DisplayText=Save+this");
            // The shared address is URL-encoded with lower-case hex, as in %3a. Only the part
            // before the random port is checked. The '+' in Save+this decodes to a space.
            Assert.Contains("<a href=\"http://www.delicious.com/save?url=http%3a%2f%2f127.0.0.1%3a", html);
            Assert.Contains(">Save this</a>", html);
        }

        [Fact]
        public void DisqusCommentCountLoadsTheCountScriptForTheShortName()
        {
            string html = _site.PlugIn("Disqus.CommentCount", "DisqusShortName=mysite");
            // The short name picks the Disqus subdomain. The count link takes the page's own link,
            // /news/, plus #disqus_thread.
            Assert.Contains("<script src=\"//mysite.disqus.com/count.js\" async></script>", html);
            Assert.Contains("href=\"/news/#disqus_thread\"", html);
        }

        [Fact]
        public void DisqusCommentsNamesTheThreadByThePage()
        {
            string html = _site.PlugIn("Disqus.Comments", "DisqusShortName=mysite");
            Assert.Contains("var disqus_shortname = 'mysite';", html);
            // The thread is identified by the page's Guid and addressed by its external URL.
            Assert.Contains("var disqus_identifier = '" + ExampleSite.Guid + "';", html);
            Assert.Contains("var disqus_url = '" + _site.PageUrl + "';", html);
            Assert.Contains("<script src=\"//mysite.disqus.com/embed.js\" async></script>", html);
        }

        [Fact]
        public void GooglePlusOneButtonKeepsItsWidthAtLeast120()
        {
            // A width of 50 is raised to 120, while 130 is kept as given. Language goes into the
            // script's options as lang.
            string html = _site.PlugIn("Google.PlusOneButton", "Width=50&Language=sv");
            Assert.Contains("{lang: 'sv'}", html);
            Assert.Contains("data-width=\"120\" data-href=\"" + _site.PageUrl + "\"", html);
            Assert.Contains("data-width=\"130\"", _site.PlugIn("Google.PlusOneButton", "Width=130"));
        }

        [Fact]
        public void TwitterFollowButtonNamesTheAccount()
        {
            string html = _site.PlugIn("Twitter.FollowButton", "TwitterName=example&Language=sv&ShowFollowerCount=true");
            // TwitterName fills both the account link and the Follow text. ShowFollowerCount
            // becomes data-show-count.
            Assert.Contains("<a href=\"https://twitter.com/example\" class=\"twitter-follow-button\" data-show-count=\"true\" data-lang=\"sv\">Follow @example</a>", html);
            Assert.Contains("//platform.twitter.com/widgets.js", html);
        }

        [Fact]
        public void TwitterTweetButtonSharesThePage()
        {
            string html = _site.PlugIn("Twitter.TweetButton", "Language=sv&TwitterName=example&Text=Read+this&Count=vertical");
            // The page's external URL is shared. Text, TwitterName, Language and Count become
            // data-text, data-via, data-lang and data-count.
            Assert.Contains("class=\"twitter-share-button\" data-url=\"" + _site.PageUrl + "\" data-text=\"Read this\" data-via=\"example\" data-lang=\"sv\" data-count=\"vertical\"", html);
        }

        [Fact]
        public void BlankStringsKeepTheWidgetDefaults()
        {
            // "DisplayText=+" decodes to a single space. A blank value like this, or an empty one,
            // leaves the widget's own default text, locale or language.
            Assert.Contains(">Bookmark this on Delicious</a>", _site.PlugIn("Delicious.Bookmark", "DisplayText=+"));
            Assert.Contains("connect.facebook.net/en_US/all.js", _site.PlugIn("Facebook.SendButton", "CountryCode="));
            Assert.Contains("{lang: 'en'}", _site.PlugIn("Google.PlusOneButton", "Language=+"));
        }

        [Fact]
        public void FlagsNumbersAndEnumsAreAlwaysCopied()
        {
            // Even without settings, booleans are written as false, numbers as 0, and enums as
            // their default, such as standard, like and vertical, so these attributes are never
            // left out.
            Assert.Contains("send=\"false\" layout=\"standard\" width=\"0\" show_faces=\"false\" action=\"like\"", _site.PlugIn("Facebook.LikeIt"));
            Assert.Contains("width=\"0\" height=\"0\" show_faces=\"false\" header=\"false\" stream=\"false\"", _site.PlugIn("Facebook.LikeBox"));
            Assert.Contains("data-count=\"vertical\"", _site.PlugIn("Twitter.TweetButton"));
        }
    }
}
