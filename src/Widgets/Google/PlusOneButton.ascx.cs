/*
 * Holds width and language for a Google +1 button, defaulting to 450 and en, and raises the width
 * to at least 120 during load.
 */
namespace SocialPack.modules.SocialPack.Widgets.Google
{
    public class PlusOneButton : EPiServer.UserControlBase
    {
        private int _width;
        private string _language;

        public PlusOneButton()
        {
            Width = 450;
            Language = "en";
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // A width of 100 becomes 120, while 450 is kept; a width set after load is not
            // clamped.
            if (this.Width < 120)
            {
                this.Width = 120;
            }
        }
    }
}
