/*
 * Combines search filters with logical AND: an item passes only when every child accepts it for
 * the same criteria. The children are checked in order, and the check stops at the first
 * rejection.
 */
using PelraZo.Common.Filtering.Interfaces;

namespace PelraZo.Common.Filtering.Implementations
{
    public class CompositeAndSearchFilter : ISearchFilter<object>
    {
        public string Guid { get; set; }
        public string Name { get; set; }

        public CompositeAndSearchFilter(IEnumerable<ISearchFilter<object>> searchFilters)
        {
            _searchFilters = searchFilters;
        }


        private IEnumerable<ISearchFilter<object>> _searchFilters;

        public bool Belongs(object item, object criteria)
        {
            var result = true;
            // With no children, result stays true, so every item passes.
            foreach (var filter in _searchFilters)
            {
                result = filter.Belongs(item, criteria);
                if (result == false)
                {
                    return false;
                }
            }
            return result;
        }
    }
}
