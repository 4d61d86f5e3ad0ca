/*
 * Wraps a caller-supplied predicate as a stateless element filter; exceptions thrown by the
 * predicate are not caught.
 */
using PelraZo.Common.Filtering.Interfaces;
using Autodesk.Revit.DB;

namespace PelraZo.Common.Filtering.Implementations.Filters.ElementFilters
{
    public class ElementPredicateFilter : IFilter<Element>
    {
        public string Name { get; set; }
        public string Guid { get; set; }

        public Predicate<Element> PredicateFunc { get; set; }

        public ElementPredicateFilter(Predicate<Element> predicateFunc)
        {
            if (predicateFunc == null)
                throw new ArgumentNullException("Predicate function cannot be null");

            PredicateFunc = predicateFunc;
        }

        public bool Belongs(Element item)
        {
            // The constructor rejects null, but PredicateFunc can be set to null later, and then
            // every item passes.
            return PredicateFunc?.Invoke(item) ?? true;
        }

        public void Reset()
        {

        }
    }
}
