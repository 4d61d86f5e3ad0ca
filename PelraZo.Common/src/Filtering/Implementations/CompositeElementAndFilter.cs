/*
 * AND-combines the element filters held in Filters: Belongs stops at the first child that rejects
 * the item, and an empty list accepts every item. Reset forwards to each child, so stateful
 * children start over.
 */
using PelraZo.Common.Filtering.Interfaces;

namespace PelraZo.Common.Filtering.Implementations
{
    public class CompositeElementAndFilter<TElement> : ICompositionFilter<TElement>
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public List<IFilter<TElement>> Filters { get; set; } = new List<IFilter<TElement>>();
        public bool Belongs(TElement item)
        {
            return Filters.All(f => f.Belongs(item));
        }

        public void Reset()
        {
            Filters?.ForEach(f => f.Reset());
        }
    }
}
