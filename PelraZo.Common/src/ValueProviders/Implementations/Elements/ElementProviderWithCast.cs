/*
 * Runs a filtered element provider and casts the remaining elements to T, returning a new empty
 * list when there are none.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.Revit.UnitUtilities;
using PelraZo.Utilities;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace PelraZo.Common.ValueProviders.Implementations.Elements
{
    public class ElementProviderWithCast<T> : IValueProvider<Document, List<T>>
    {
        public ElementsProviderWithFiler Provider { get; set; }

        public ElementProviderWithCast(ElementsProviderWithFiler elementProvider)
        {
            Provider = elementProvider;
        }

        public List<T> Provide(Document doc)
        {
            var elems = Provider.Provide(doc);

            if (CollectionUtils.IsNullOrEmptyIList(elems) == false)
            {
                // ToList forces Cast to run here, so an element that is not a T throws
                // InvalidCastException at this point rather than later.
                return elems.Cast<T>().ToList();
            }
            else
            {
                return new List<T>();
            }
        }
    }
}
