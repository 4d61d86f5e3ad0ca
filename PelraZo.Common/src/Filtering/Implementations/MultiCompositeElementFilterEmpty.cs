/*
 * Accepts every element and ignores Filters entirely. Unlike CompositeElementEmptyFilter, Reset
 * does not forward to the child filters, and Filters starts null.
 */
using PelraZo.Common.Filtering.Interfaces;
using Autodesk.Revit.DB;

namespace PelraZo.Common.Filtering.Implementations
{
    public class MultiCompositeElementFilterEmpty : IMultiCompositionFilter<Element>
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public List<ICompositionFilter<Element>> Filters { get; set; }

        public bool Belongs(Element item)
        {
            return true;
        }

        public void Reset()
        {

        }
    }
}
