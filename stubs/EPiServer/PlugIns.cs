/*
 * Stand-in for the EPiServer CMS host (not the real product): the attributes and base types by
 * which the host finds dynamic-content plug-ins and visitor-group criteria, and evaluates them.
 */
using System;
using System.Security.Principal;
using System.Web;

namespace EPiServer.DynamicContent
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DynamicContentPlugInAttribute : Attribute
    {
        public string DisplayName { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The user control that the host loads to show the plug-in.
        /// </summary>
        public string ViewUrl { get; set; }
    }
}

namespace EPiServer.Personalization.VisitorGroups
{
    [AttributeUsage(AttributeTargets.Class)]
    public class VisitorGroupCriterionAttribute : Attribute
    {
        public string Category { get; set; }

        public string DisplayName { get; set; }

        public string Description { get; set; }

        public string LanguagePath { get; set; }
    }

    public interface ICriterionModel
    {
        ICriterionModel Copy();
    }

    public abstract class CriterionModelBase : ICriterionModel
    {
        public abstract ICriterionModel Copy();

        protected ICriterionModel ShallowCopy()
        {
            return (ICriterionModel)MemberwiseClone();
        }
    }

    public abstract class CriterionBase<TModel> where TModel : class, ICriterionModel, new()
    {
        /// <summary>
        /// The settings that the editor gave this criterion.
        /// </summary>
        public TModel Model { get; set; }

        public abstract bool IsMatch(IPrincipal principal, HttpContextBase httpContext);
    }

    /// <summary>
    /// Offers an enum's members as the choices of an editor's drop-down.
    /// </summary>
    public class EnumSelectionFactory
    {
    }
}

namespace EPiServer.Web.Mvc.VisitorGroups
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DojoWidgetAttribute : Attribute
    {
        public Type SelectionFactoryType { get; set; }

        public string LabelTranslationKey { get; set; }

        public string AdditionalOptions { get; set; }
    }
}
