/*
 * Combines search filters with logical OR: an item passes as soon as one child accepts it for the
 * shared criteria, trying the children in order.
 */
using PelraZo.Common.Filtering.Interfaces;

namespace PelraZo.Common.Filtering.Implementations
{
    public class CompositeOrSearchFilter : ISearchFilter<object>
    {
        public string Guid { get; set; }
        public string Name { get; set; }

        public CompositeOrSearchFilter(IEnumerable<ISearchFilter<object>> searchFilters)
        {
            _searchFilters = searchFilters;
        }
        /// <summary>
        /// The sequence is enumerated anew on every Belongs call.
        /// </summary>
        private IEnumerable<ISearchFilter<object>> _searchFilters;
        public bool Belongs(object item, object criteria)
        {
            // With no children the result stays false, so every item is rejected.
            var result = false;
            foreach (var filter in _searchFilters)
            {
                result = filter.Belongs(item, criteria) || result;
                if (result)
                {
                    return true;
                }
            }
            return result;
        }
    }
}
