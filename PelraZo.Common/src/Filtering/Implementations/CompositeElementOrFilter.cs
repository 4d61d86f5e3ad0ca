/*
 * OR-combines element filters: Belongs stops at the first child that accepts the item, and an
 * empty Filters list rejects every item. Reset forwards to each child.
 */
using PelraZo.Common.Filtering.Interfaces;

namespace PelraZo.Common.Filtering.Implementations
{
    public class CompositeElementOrFilter<TElement> : ICompositionFilter<TElement>
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public List<IFilter<TElement>> Filters { get; set; } = new List<IFilter<TElement>>();
        public bool Belongs(TElement item)
        {
            return Filters.Any(f => (f.Belongs(item)));
        }

        public void Reset()
        {
            Filters?.ForEach(f => f.Reset());
        }
    }
}
