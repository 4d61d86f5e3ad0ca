/*
 * Takes the list from an inner element provider and removes, in place, each element the filter
 * does not accept. Both dependencies are required at construction.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.Revit.UnitUtilities;
using PelraZo.Utilities;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace PelraZo.Common.ValueProviders.Implementations.Elements
{
    public class ElementsProviderWithFiler : IValueProvider<Document, List<Element>>
    {
        public IValueProvider<Document, List<Element>> ElementsProvider { get; set; }

        public IFilter<Element> MultiElementsFilter { get; set; }

        public ElementsProviderWithFiler(IValueProvider<Document, List<Element>> elementsProvider, IFilter<Element> multiElementsFilter)
        {
            // A null for either argument throws ArgumentNullException, so Provide can call both
            // without null checks.
            if (elementsProvider == null || multiElementsFilter == null)
            {
                throw new ArgumentNullException();
            }

            ElementsProvider = elementsProvider;
            MultiElementsFilter = multiElementsFilter;
        }

        public List<Element> Provide(Document doc)
        {
            var res = ElementsProvider.Provide(doc);

            // A result that the check reports as null or empty is returned untouched.
            if (CollectionUtils.IsNullOrEmptyIList(res) == false)
            {
                // RemoveAll changes the list the inner provider returned, so an inner provider
                // that hands out a shared list sees that list filtered too.
                res.RemoveAll(x => MultiElementsFilter.Belongs(x) == false);
            }

            return res;
        }
    }
}
