// The six Linkedin plug-ins, loaded by the example page as the host loads them.
using Xunit;

namespace SocialPack.Tests
{
    [Collection("site")]
    public class LinkedinTests
    {
        /// <summary>
        /// The loader without an API key, as the tests below expect it from every plug-in except
        /// Apply.
        /// </summary>
        private const string Script = "<script src=\"//platform.linkedin.com/in.js\" type=\"text/javascript\"></script>";

        private readonly ExampleSite _site;

        public LinkedinTests(ExampleSite site)
        {
            _site = site;
        }

        [Fact]
        public void ApplyWithLinkedin()
        {
            string html = _site.PlugIn("Linkedin.ApplyWithLinkedin", "APIKey=abc123&ThemeColor=%23336699&JobLocation=Oslo&JobTitle=Developer&RecipientEmail=jobs@example.com&CompanyId=42&CompanyLogo=http://example.com/logo.png&IsPhoneRequired=true");
            // The API key goes into the loader script's body as "api_key: abc123". %23 in the
            // query decodes to the '#' of the theme colour, and IsPhoneRequired=true becomes
            // data-phone="required".
            Assert.Contains("<script src=\"//platform.linkedin.com/in.js\" type=\"text/javascript\">api_key: abc123</script>", html);
            Assert.Contains("<script type=\"IN/Apply\" data-companyid=\"42\" data-jobtitle=\"Developer\" data-joblocation=\"Oslo\" data-email=\"jobs@example.com\" data-logo=\"http://example.com/logo.png\" data-themecolor=\"#336699\" data-phone=\"required\"></script>", html);
        }

        [Fact]
        public void CompanyInsider()
        {
            string html = _site.PlugIn("Linkedin.CompanyInsider", "CompanyId=42&Modules=innetwork,newhires");
            Assert.Contains(Script, html);
            // Modules is a comma-separated list that is passed through unchanged as data-modules.
            Assert.Contains("<script type=\"IN/CompanyInsider\" data-id=\"42\" data-modules=\"innetwork,newhires\"></script>", html);
        }

        [Fact]
        public void CompanyProfile()
        {
            string html = _site.PlugIn("Linkedin.CompanyProfile", "CompanyId=42&DisplayMode=hover&Text=Example");
            Assert.Contains(Script, html);
            // DisplayMode becomes data-format and Text becomes data-text, next to the company ID.
            Assert.Contains("<script type=\"IN/CompanyProfile\" data-id=\"42\" data-format=\"hover\" data-text=\"Example\"></script>", html);
        }

        [Fact]
        public void MemberProfile()
        {
            string html = _site.PlugIn("Linkedin.MemberProfile", "PublicProfileUrl=http://www.linkedin.com/in/example&DisplayMode=click&Text=Me&ShowConnections=true");
            Assert.Contains(Script, html);
            // The profile URL itself is the data-id, and ShowConnections becomes data-related.
            Assert.Contains("<script type=\"IN/MemberProfile\" data-id=\"http://www.linkedin.com/in/example\" data-format=\"click\" data-text=\"Me\" data-related=\"true\"></script>", html);
        }

        [Fact]
        public void Recommend()
        {
            string html = _site.PlugIn("Linkedin.Recommend", "CompanyId=42&ProductId=7&Count=right");
            Assert.Contains(Script, html);
            // The tag type is IN/RecommendProduct, and Count becomes data-counter.
            Assert.Contains("<script type=\"IN/RecommendProduct\" data-company=\"42\" data-product=\"7\" data-counter=\"right\"></script>", html);
        }

        [Fact]
        public void ShareTakesThePageWhenNoUrlIsGivenAndHidesACountOfNone()
        {
            // A given Url is shared as it is. Without one, the hosting page's external URL is
            // shared, and a Count of none leaves data-counter empty.
            Assert.Contains("<script type=\"IN/Share\" data-url=\"http://example.com/\" data-counter=\"top\"></script>", _site.PlugIn("Linkedin.Share", "Url=http://example.com/&Count=top"));
            Assert.Contains("<script type=\"IN/Share\" data-url=\"" + _site.PageUrl + "\" data-counter=\"\"></script>", _site.PlugIn("Linkedin.Share", "Count=none"));
        }
    }
}
