/*
 * Builds the grouping key "categoryId-familyName", so elements of one category and family share a
 * key whatever their type. The family name comes from the element's type, or from the element's
 * own name when it has no type.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.Utilities.Extensions;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.ElementUniqueIds
{
    public class ElementCategoryAndFamilyGroupKeyProvider : IElementUniqueGuidProvider
    {
        public string Provide(Element item)
        {
            var familyName = GetFamilyNameFromElementType(item);

            // A null category leaves the first part empty, and a null item gives just "-".
            return $"{item?.Category?.Id.IntOrLong()}-{familyName}";
        }

        private static string GetFamilyNameFromElementType(Element item)
        {
            if (item == null)
            {
                return string.Empty;
            }

            var eType = item.Document.GetElement(item.GetTypeId()) as ElementType;

            if (eType == null)
            {
                return item.Name;
            }

            return eType.FamilyName;
        }
    }
}
