/*
 * Accepts elements whose category id, read through IntOrLong, is in the list given to the
 * constructor. That list must pass the CollectionUtils.IsNullOrEmptyIList check.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Utilities;
using PelraZo.Utilities.Extensions;
using Autodesk.Revit.DB;

namespace PelraZo.Common.Filtering.Implementations.Filters.ElementFilters
{
    /// <summary>
    /// Filter checks if Element is from category specified in constructor
    /// </summary>
    public class ElementsCategoryFilter : IFilter<Element>
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        private List<long> _categoriesIds = new List<long>();

        public ElementsCategoryFilter(List<long> categoryIds)
        {
            if (CollectionUtils.IsNullOrEmptyIList(categoryIds))
            {
                throw new ArgumentNullException("List of categories is empty");
            }

            // Keeps the caller's list in place of the initial empty one.
            _categoriesIds = categoryIds;
        }

        public bool Belongs(Element item)
        {
            try
            {
                // A null item, or one without a category, maps to -1, so it passes only if the
                // list contains -1. Any exception yields false.
                return (_categoriesIds.Any(id => id == (item?.Category?.Id.IntOrLong() ?? -1)));
            }
            catch
            {
                //element didnot have parameter set 
            }
            return false;
        }

        public void Reset()
        {

        }
    }
}
