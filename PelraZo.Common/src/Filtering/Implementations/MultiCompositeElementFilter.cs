/*
 * AND-combines composition filters: an element passes only if every one in Filters accepts it, and
 * an empty list accepts all. Reset forwards to each one, clearing stateful children for a new
 * pass.
 */
using PelraZo.Common.Filtering.Interfaces;
using Autodesk.Revit.DB;

namespace PelraZo.Common.Filtering.Implementations
{
    public class MultiCompositeElementFilter : IMultiCompositionFilter<Element>
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public List<ICompositionFilter<Element>> Filters { get; set; } = new List<ICompositionFilter<Element>>();
        public bool Belongs(Element item)
        {
            return Filters.All(f => f.Belongs(item));
        }

        public void Reset()
        {
            Filters?.ForEach(f => f.Reset());
        }
    }
}
