/*
 * Decorates another element provider by narrowing its output with a filter over Revit Elements.
 * The constructor rejects a null provider or filter. Provide fetches the inner sequence and, only
 * when it is non-null and non-empty, wraps it in a filtered view.
 */
using Autodesk.Revit.DB;
using PelraZo.BimCore.Models.BimElement;
using PelraZo.Common.Filtering.Interfaces;
using System.Linq;
using System;
using System.Collections.Generic;

namespace PelraZo.BimCore.Services.ElementProviders
{
    public class IBimElementsProviderWithFilter :IIBimElementsProvider
    {
        public IIBimElementsProvider ElementsProvider { get; set; }
        public IFilter<Element> MultiElementsFilter { get; set; }

        public IBimElementsProviderWithFilter(IIBimElementsProvider elementsProvider, IFilter<Element> multiElementsFilter)
        {
            // Either null argument throws an ArgumentNullException that carries no parameter name.
            if (elementsProvider == null || multiElementsFilter == null)
            {
                throw new ArgumentNullException();
            }

            ElementsProvider = elementsProvider;
            MultiElementsFilter = multiElementsFilter;
        }

        public IEnumerable<IBimElement> Provide()
        {
            var elenentsByDocument = ElementsProvider.Provide();

            // Any() starts enumerating the inner sequence, so a lazily produced sequence is
            // enumerated again when the caller iterates the result.
            if (elenentsByDocument != null && elenentsByDocument.Any()) 
            {
                // Where is deferred, so Belongs runs only during iteration and uses whatever
                // filter the property holds at that moment.
                return elenentsByDocument.Where(x => MultiElementsFilter.Belongs(x.E));
            }

            // Null or empty input is returned unchanged, so callers may receive null.
            return elenentsByDocument;
        }
    }
}
