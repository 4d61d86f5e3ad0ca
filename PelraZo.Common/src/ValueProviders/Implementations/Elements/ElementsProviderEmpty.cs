/*
 * Provides no elements: each call returns a new empty list, so a caller can add to it without
 * affecting other calls.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.Revit.UnitUtilities;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PelraZo.Common.ValueProviders.Implementations.Elements
{
    public class ElementsProviderEmpty : IValueProvider<Document, List<Element>>
    {
        public List<Element> Provide(Document doc)
        {
            return new List<Element>();
        }
    }
}
