/*
 * Accepts family instances whose StructuralMaterialType equals any type in the given list. Every
 * other element is rejected, and so is every instance when the list is empty.
 */
using PelraZo.Common.Filtering.Interfaces;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace PelraZo.Common.Filtering.Implementations.Filters.ElementFilters
{
    public class FamilyInstanceStructuralMaterialFilter : IFilter<Element>
    {
        private List<StructuralMaterialType> _materialTypes;
        public string Guid { get; set; }
        public string Name { get; set; }

        public FamilyInstanceStructuralMaterialFilter(List<StructuralMaterialType> materialTypes)
        {
            _materialTypes = materialTypes;
        }

        public bool Belongs(Element item)
        {
            try
            {
                if (item is FamilyInstance fi)
                {
                    // A null list makes Any throw; the catch below turns that, like any other
                    // exception, into false.
                    return _materialTypes.Any(m => fi.StructuralMaterialType == m);
                }
            }
            catch
            {
                // Ignore any errors and proceed with the function
            }
            return false;
        }

        public void Reset()
        {

        }
    }
}
