/*
 * Builds a grouping key from the category id, the family name and markers for assembly and group
 * membership. For example, an element of family Beam in category 123 that is in a group but not in
 * an assembly gives "123-Beam--G". The family name is read from ELEM_FAMILY_PARAM first, with
 * fallbacks when that text is blank.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using PelraZo.Utilities.Extensions;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.ElementUniqueIds
{
    public class ElementCategoryFamilyAssemblyGroupKeyProvider : IElementUniqueGuidProvider
    {
        public string Provide(Element item)
        {
            var fName = item.GetParameter(BuiltInParameter.ELEM_FAMILY_PARAM).GetParameterValueAsValueStringNotNullable();
            // "A" marks membership in an assembly and "G" membership in a group; otherwise the
            // part is empty, but its separator stays in place.
            var assemblyPart = item?.AssemblyInstanceId != ElementId.InvalidElementId ? "A" : "";
            var groupPart = item?.GroupId != ElementId.InvalidElementId ? "G" : "";


            if (string.IsNullOrWhiteSpace(fName))
            {
                var elemType = item?.Document.GetElement(item?.GetTypeId());
                // The element name is only the starting value. The branches below replace it with
                // the type's family name, a type element's own family name, or a Family's name.
                fName = item?.Name ?? "";

                if (elemType != null)
                {
                    fName = elemType.GetParameter(BuiltInParameter.SYMBOL_FAMILY_NAME_PARAM)
                        .GetParameterValueAsStringNotNullable("");
                }
                else if (item is ElementType et)
                {
                    fName = et.GetParameter(BuiltInParameter.SYMBOL_FAMILY_NAME_PARAM)
                        .GetParameterValueAsStringNotNullable("");
                }
                else if (item is Family f)
                {
                    fName = f.Name;
                }
            }


            return $"{item?.Category?.Id.IntOrLong()}-{fName}-{assemblyPart}-{groupPart}";
        }
    }
}
