/*
 * Dynamic content plug-in for a Facebook send button whose only setting is a country code; it is
 * handed to SendButtonControl during load unless it is null, empty or whitespace, in which case
 * the widget keeps its own value.
 */
using System;
using EPiServer.DynamicContent;
using SocialPack.modules.SocialPack.Widgets.Facebook;

namespace SocialPack.modules.SocialPack.DynamicContent.Facebook
{
    [DynamicContentPlugIn(
        DisplayName = "Facebook Send Button",
        Description = "Displays Facebook Send Button",
        ViewUrl = "~/modules/socialpack/dynamiccontent/facebook/sendbutton.ascx")]
    public partial class SendButton : EPiServer.UserControlBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrWhiteSpace(CountryCode))
            {
                this.SendButtonControl.CountryCode = CountryCode;
            }
        }

        #region Properties

        string countryCode;
        public string CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }
        
        #endregion
    }
}
