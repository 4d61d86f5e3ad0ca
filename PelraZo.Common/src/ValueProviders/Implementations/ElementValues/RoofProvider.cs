/*
 * Returns the roof elements of a document, using the same CollectorUtils lookup as
 * ElementsProviderOfCategory with the category fixed to OST_Roofs.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.Revit.UnitUtilities;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using PelraZo.ElementUtils;

namespace PelraZo.Common.ValueProviders.Implementations.ElementValues
{
    public class RoofProvider : IValueProvider<Document, List<Element>>
    {
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategory(doc, BuiltInCategory.OST_Roofs);
        }
    }
}
