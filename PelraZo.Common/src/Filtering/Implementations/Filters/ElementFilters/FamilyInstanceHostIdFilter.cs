/*
 * Accepts family instances whose host id, read through IntOrLong, is among the given host ids.
 * Other elements and unhosted instances are rejected, and an empty list rejects everything.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Utilities.Extensions;
using Autodesk.Revit.DB;

namespace PelraZo.Common.Filtering.Implementations.Filters.ElementFilters
{
    public class FamilyInstanceHostIdFilter : IFilter<Element>
    {
        public string Guid { get; set; }
        public string Name { get; set; }
        private List<long> _hostIds = new List<long>();

        public FamilyInstanceHostIdFilter(List<long> hostIds)
        {
            // A null list makes Any throw, and Belongs catches that and returns false.
            _hostIds = hostIds;
        }

        public bool Belongs(Element item)
        {
            try
            {
                return (item is FamilyInstance && (item as FamilyInstance).Host != null &&
                        _hostIds.Any(id => id == (item as FamilyInstance).Host.Id.IntOrLong()));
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
