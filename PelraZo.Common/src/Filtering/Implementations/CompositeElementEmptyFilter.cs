/*
 * Composite that accepts every item regardless of Filters, while Reset still forwards to each
 * child. Filters starts null, so Reset does nothing until a list is assigned.
 */
using PelraZo.Common.Filtering.Interfaces;

namespace PelraZo.Common.Filtering.Implementations
{
    public class CompositeElementEmptyFilter<TElement> : ICompositionFilter<TElement>
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public List<IFilter<TElement>> Filters { get; set; }

        public bool Belongs(TElement item)
        {
            return true;
        }

        public void Reset()
        {
            Filters?.ForEach(f => f.Reset());
        }
    }
}
