/*
 * Passes only the first element seen for each key from
 * ElementCategoryFamilyAssemblyGroupKeyProvider and rejects later elements with that key. Keys
 * persist across calls until Reset, so each new pass needs Reset first.
 */
using PelraZo.Common.Filtering.Interfaces;
using Autodesk.Revit.DB;
using PelraZo.Common.ValueProviders.Implementations.ElementUniqueIds;
using PelraZo.Common.ValueProviders.Interfaces;

namespace PelraZo.Common.Filtering.Implementations.Filters.ElementFilters
{
    /// <summary>
    /// Filter removes duplicated items
    /// </summary>
    public class DistinctElementFilter : IFilter<Element>
    {
        public string Guid { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A second Belongs call on the same element returns false, because its key is already
        /// here.
        /// </summary>
        private HashSet<string> _seenKeys = new HashSet<string>();

        private IValueProvider<Element, string> _keyProvider;

        public DistinctElementFilter()
        {
            _keyProvider = new ElementCategoryFamilyAssemblyGroupKeyProvider();
        }

        public bool Belongs(Element item)
        {
            try
            {
                // If the key provider throws, the element is rejected and no key is recorded.
                if (_seenKeys.Add(_keyProvider.Provide(item)))
                    return true;
            }
            catch
            {
                //element didnot have parameter set 
            }
            return false;
        }

        public void Reset()
        {
            _seenKeys = new HashSet<string>();
        }
    }
}
