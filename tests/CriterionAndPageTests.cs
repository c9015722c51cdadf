// The visitor-group criteria against the Graph stand-in, and the page extensions, through the
// example page. In graph.json, anna-token is female with five likes naming jazz in any case, and
// ben-token is male.
using Xunit;

namespace SocialPack.Tests
{
    /// <summary>
    /// Every class in the "site" collection shares one ExampleSite instance, and xUnit runs that
    /// collection's tests one after another.
    /// </summary>
    [Collection("site")]
    public class CriterionAndPageTests
    {
        private readonly ExampleSite _site;

        public CriterionAndPageTests(ExampleSite site)
        {
            _site = site;
        }

        /// <summary>
        /// Returns the text between the criterion paragraph's opening tag and the next &lt;/p&gt;.
        /// For example, a page holding &lt;p id="criterion"&gt;True&lt;/p&gt; gives "True".
        /// </summary>
        private string Criterion(string query)
        {
            string page = _site.Get("criterion=" + query);
            int start = page.IndexOf("<p id=\"criterion\">") + "<p id=\"criterion\">".Length;
            return page.Substring(start, page.IndexOf("</p>", start) - start);
        }

        [Fact]
        public void GenderMatchesTheVisitorsGraphGender()
        {
            // anna-token is female and ben-token is male, so the outcome turns only on whether the
            // Gender setting equals the visitor's Graph gender.
            Assert.Equal("True", Criterion("Gender&Gender=Female&access_token=anna-token"));
            Assert.Equal("False", Criterion("Gender&Gender=Male&access_token=anna-token"));
            Assert.Equal("True", Criterion("Gender&Gender=Male&access_token=ben-token"));
        }

        [Fact]
        public void GenderGivesNoMatchWithoutAKnownToken()
        {
            Assert.Equal("False", Criterion("Gender&Gender=Female"));
            Assert.Equal("False", Criterion("Gender&Gender=Female&access_token=unknown"));
        }

        [Fact]
        public void LikesCountsTheLikesThatContainTheNameIgnoringCase()
        {
            // anna-token has five likes naming jazz. A lower-case name in graph.json still matches
            // JAZZ, so Five is reached and Ten is not.
            Assert.Equal("True", Criterion("Likes&Name=JAZZ&MinimumLikes=Five&access_token=anna-token"));
            Assert.Equal("False", Criterion("Likes&Name=JAZZ&MinimumLikes=Ten&access_token=anna-token"));
            // ben-token matches without MinimumLikes but fails at Two, so it has fewer than two
            // matching likes, and the default threshold is at most its count.
            Assert.Equal("True", Criterion("Likes&Name=jazz&access_token=ben-token"));
            Assert.Equal("False", Criterion("Likes&Name=jazz&MinimumLikes=Two&access_token=ben-token"));
        }

        [Fact]
        public void LikesGivesNoMatchWithoutAKnownToken()
        {
            Assert.Equal("False", Criterion("Likes&Name=jazz"));
            Assert.Equal("False", Criterion("Likes&Name=jazz&access_token=unknown"));
        }

        [Fact]
        public void PageShowsItsAddressAndCommentLinkBesideACriterion()
        {
            // The link, id and guid values become the page data. The external URL is /news/ made
            // absolute with the host's server name and port.
            string page = _site.Get("criterion=Gender&Gender=Female&access_token=anna-token&link=/news/&id=5&guid=" + ExampleSite.Guid);
            Assert.Contains("<p id=\"criterion\">True</p>", page);
            Assert.Contains("<p id=\"external-url\">" + _site.PageUrl + "</p>", page);
            Assert.Contains("<a data-disqus-identifier=\"" + ExampleSite.Guid + "\" href=\"/news/#disqus_thread\"></a>", page);
        }

        [Fact]
        public void ExternalUrlIsEmptyForAPageThatIsNoCmsPage()
        {
            // An ID of 0, or no ID at all, counts as no CMS page, so the paragraph is left empty.
            Assert.Contains("<p id=\"external-url\"></p>", _site.Get("link=/news/&id=0"));
            Assert.Contains("<p id=\"external-url\"></p>", _site.Get("link=/news/"));
        }
    }
}
