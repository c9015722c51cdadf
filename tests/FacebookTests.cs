// The ten Facebook plug-ins, loaded by the example page as the host loads them.
using Xunit;

namespace SocialPack.Tests
{
    [Collection("site")]
    public class FacebookTests
    {
        private readonly ExampleSite _site;

        public FacebookTests(ExampleSite site)
        {
            _site = site;
        }

        /// <summary>
        /// The Facebook SDK loader markup that every Facebook plug-in is expected to render, in the
        /// given locale.
        /// </summary>
        private static string Sdk(string countryCode)
        {
            return "<div id=\"fb-root\"></div><script src=\"//connect.facebook.net/" + countryCode + "/all.js#xfbml=1\"></script>";
        }

        [Fact]
        public void ActivityFeed()
        {
            // An empty CountryCode falls back to en_US. ShowHeader, ShowRecommendations and MaxAge
            // become header, recommendations and max_age.
            string html = _site.PlugIn("Facebook.ActivityFeed", "Site=example.com&Width=310&Height=320&ShowHeader=false&ShowRecommendations=true&MaxAge=7&CountryCode=");
            Assert.Contains(Sdk("en_US"), html);
            Assert.Contains("<fb:activity site=\"example.com\" width=\"310\" height=\"320\" header=\"false\" recommendations=\"true\" max_age=\"7\"></fb:activity>", html);
        }

        [Fact]
        public void Comments()
        {
            string html = _site.PlugIn("Facebook.Comments", "Width=600&MaxCount=5&CountryCode=sv_SE");
            Assert.Contains(Sdk("sv_SE"), html);
            // No page address is given in the settings, so href is the page's external URL.
            // MaxCount becomes num_posts.
            Assert.Contains("<fb:comments href=\"" + _site.PageUrl + "\" num_posts=\"5\" width=\"600\"></fb:comments>", html);
        }

        [Fact]
        public void Facepile()
        {
            string html = _site.PlugIn("Facebook.Facepile", "CountryCode=nb_NO&Width=250&MaxRows=3");
            Assert.Contains(Sdk("nb_NO"), html);
            // MaxRows becomes max_rows. The href is again the hosting page's external URL.
            Assert.Contains("<fb:facepile href=\"" + _site.PageUrl + "\" width=\"250\" max_rows=\"3\"></fb:facepile>", html);
        }

        [Fact]
        public void LikeBox()
        {
            // The like box points at the given FacebookPage, not the hosting page. With no
            // CountryCode it uses en_US.
            string html = _site.PlugIn("Facebook.LikeBox", "FacebookPage=https://www.facebook.com/example&Width=292&Height=590&ShowFaces=true&ShowHeader=true&ShowStream=false");
            Assert.Contains(Sdk("en_US"), html);
            Assert.Contains("<fb:like-box href=\"https://www.facebook.com/example\" width=\"292\" height=\"590\" show_faces=\"true\" header=\"true\" stream=\"false\"></fb:like-box>", html);
        }

        [Fact]
        public void LikeIt()
        {
            string html = _site.PlugIn("Facebook.LikeIt", "ShowFaces=true&Width=90&ShowSendButton=true&Layout=button_count&Action=recommend&CountryCode=de_DE");
            Assert.Contains(Sdk("de_DE"), html);
            // ShowSendButton becomes send and Action becomes action. The attributes come in a
            // fixed order that differs from the order of the query settings.
            Assert.Contains("<fb:like href=\"" + _site.PageUrl + "\" send=\"true\" layout=\"button_count\" width=\"90\" show_faces=\"true\" action=\"recommend\"></fb:like>", html);
        }

        [Fact]
        public void LiveStream()
        {
            // ApplicationId becomes event_app_id. This plug-in is given no CountryCode, so the SDK
            // loads en_US.
            string html = _site.PlugIn("Facebook.LiveStream", "Width=420&Height=510&ApplicationId=1234");
            Assert.Contains(Sdk("en_US"), html);
            Assert.Contains("<fb:live-stream event_app_id=\"1234\" width=\"420\" height=\"510\"></fb:live-stream>", html);
        }

        [Fact]
        public void LoginButton()
        {
            string html = _site.PlugIn("Facebook.LoginButton", "CountryCode=fr_FR&ShowFaces=true&Width=210&MaxRows=2&Permissions=email,user_likes");
            Assert.Contains(Sdk("fr_FR"), html);
            // The login button uses hyphenated attribute names, unlike the other tags here.
            // Permissions is passed through unchanged as scope.
            Assert.Contains("<fb:login-button show-faces=\"true\" width=\"210\" max-rows=\"2\" scope=\"email,user_likes\"></fb:login-button>", html);
        }

        [Fact]
        public void Recommendations()
        {
            string html = _site.PlugIn("Facebook.Recommendations", "Site=example.com&Width=330&Height=340&ShowHeader=true&MaxAge=30");
            Assert.Contains(Sdk("en_US"), html);
            Assert.Contains("<fb:recommendations site=\"example.com\" width=\"330\" height=\"340\" header=\"true\" max_age=\"30\"></fb:recommendations>", html);
        }

        [Fact]
        public void Registration()
        {
            // With no settings at all, the registration asks for name and email and sends the
            // visitor back to the hosting page.
            string html = _site.PlugIn("Facebook.Registration");
            Assert.Contains(Sdk("en_US"), html);
            Assert.Contains("<fb:registration fields=\"name,email\" redirect-uri=\"" + _site.PageUrl + "\"></fb:registration>", html);
        }

        [Fact]
        public void SendButton()
        {
            // The send button takes only a locale, and the address it shares is always the hosting
            // page.
            string html = _site.PlugIn("Facebook.SendButton", "CountryCode=es_ES");
            Assert.Contains(Sdk("es_ES"), html);
            Assert.Contains("<fb:send href=\"" + _site.PageUrl + "\"></fb:send>", html);
        }
    }
}
