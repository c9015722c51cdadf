/*
 * Stand-in for the EPiServer CMS host (not the real product): the page data that page templates
 * and user controls read, and how a control finds the page that holds it.
 */
using System;

namespace EPiServer.Core
{
    public class PageReference
    {
        public PageReference(int id)
        {
            ID = id;
        }

        public int ID { get; set; }
    }

    public class PageData
    {
        public string LinkURL { get; set; }

        public Guid PageGuid { get; set; }

        public PageReference PageLink { get; set; }
    }

    /// <summary>
    /// Implemented by the page that the host renders, so that its user controls find their page.
    /// </summary>
    public interface ICurrentPage
    {
        PageData CurrentPage { get; set; }
    }
}

namespace EPiServer
{
    using EPiServer.Core;

    public class UserControlBase : System.Web.UI.UserControl
    {
        /// <summary>
        /// The page data of the page that holds this control.
        /// </summary>
        public PageData CurrentPage
        {
            get { return ((ICurrentPage)Page).CurrentPage; }
        }
    }
}
