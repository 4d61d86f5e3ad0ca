/*
 * Lazily yields the elements of the container's document that pass a native Revit ElementFilter in
 * the collector and then a custom IFilter. Nothing runs until enumeration starts, and each
 * enumeration builds a new collector, so the document is read from _docH at that moment.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementExtentions;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PelraZo.Common.ValueProviders.Implementations.ElementValues
{
    public class ElementsProviderByElementFilerProvider : PelraZo.Common.ValueProviders.Interfaces.IProvider<IEnumerable<Element>>
    {
        private ElementFilter _collectorFilter;
        private DocumentContainer _docH;
        private IFilter<Autodesk.Revit.DB.Element> _filter;

        public ElementsProviderByElementFilerProvider(DocumentContainer docH, ElementFilter collectorFilter, IFilter< Autodesk.Revit.DB.Element> filter)
        {
            _docH = docH;
            _collectorFilter = collectorFilter;
            _filter = filter;
        }

        public IEnumerable<Element> Provide()
        {
            var collector = new FilteredElementCollector(_docH.Doc);

            var elementsEnumeration = collector.WherePasses(_collectorFilter).GetEnumerator();

            while (elementsEnumeration.MoveNext())
            {
                // With a null _filter the comparison is false and nothing is yielded; an element
                // is kept only when Belongs returns an explicit true.
                if (_filter?.Belongs(elementsEnumeration.Current) == true)
                {
                    yield return elementsEnumeration.Current;
                }
            }
        }
    }
}
