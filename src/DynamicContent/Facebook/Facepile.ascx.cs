/*
 * Dynamic content plug-in for a Facebook facepile; during load it pushes the editor's country code
 * (if not blank), width and maximum rows onto FacepileControl.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Facebook;

namespace SocialPack.modules.SocialPack.DynamicContent.Facebook
{
    [DynamicContentPlugIn(
        DisplayName = "Facebook Facepile",
        Description = "Displays a Facebook Facepile",
        ViewUrl = "~/modules/socialpack/dynamiccontent/facebook/facepile.ascx")]
    public partial class Facepile : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrWhiteSpace(CountryCode))
            {
                this.FacepileControl.CountryCode = CountryCode;
            }

            // Width and MaxRows are assigned with no check, so a value left unset arrives as 0 and
            // replaces what the widget held; a blank CountryCode is the one setting skipped.
            FacepileControl.Width = Width;
            FacepileControl.MaxRows = MaxRows;
        }

        #region Properties

        string countryCode;
        public string CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }

        int width;
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        int maxRows;
        public int MaxRows
        {
            get { return maxRows; }
            set { maxRows = value; }
        }

        #endregion
    }
}
