/*
 * Collects the elements of one built-in category from a document by calling
 * CollectorUtils.GetElementsOfCategory with the category fixed at construction.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.Revit.UnitUtilities;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using PelraZo.ElementUtils;

namespace PelraZo.Common.ValueProviders.Implementations.ElementValues
{
    public class ElementsProviderOfCategory : IValueProvider<Document, List<Element>> 
    {
        /// <summary>
        /// The constructor always replaces the INVALID starting value with its argument.
        /// </summary>
        private BuiltInCategory _bic = BuiltInCategory.INVALID;

        public ElementsProviderOfCategory(BuiltInCategory bic)
        {
            _bic = bic;
        }

        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategory(doc, _bic);
        }
    }
}
