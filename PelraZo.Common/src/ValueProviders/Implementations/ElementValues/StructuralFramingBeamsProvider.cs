/*
 * Returns the structural framing elements of a document, using the same CollectorUtils lookup as
 * ElementsProviderOfCategory with the category fixed to OST_StructuralFraming.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.Revit.UnitUtilities;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using PelraZo.ElementUtils;

namespace PelraZo.Common.ValueProviders.Implementations.ElementValues
{
    public class StructuralFramingBeamsProvider : IValueProvider<Document, List<Element>>
    {
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategory(doc, BuiltInCategory.OST_StructuralFraming);
        }
    }
}
