/*
 * Gives an element's structural material type as text. It prefers the value string of the
 * parameter found by ParameterProvider and falls back to the enum name of a FamilyInstance's
 * StructuralMaterialType. Other elements and any exception give an empty string, and SetValue
 * always refuses.
 */
using PelraZo.Common.ValueProviders.Implementations.Parameters;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.ElementProperties
{
    public class FamilyInstanceStructuralMaterialTypeValueProvider : IValueGeterAndSetter<Element, Parameter, object>
    {

        /// <summary>
        /// The default lookup is STRUCTURAL_MATERIAL_TYPE; the setter lets callers swap in another
        /// parameter source.
        /// </summary>
        public IValueProvider<Element, Parameter> ParameterProvider { get; set; } = new ParameterByFamilyBuiltInProvider( BuiltInParameter.STRUCTURAL_MATERIAL_TYPE);

        public object Provide(Element item)
        {
            try
            {
                var par = ParameterProvider.Provide(item);

                if(par != null)
                {
                    var res = par.GetParameterValueAsValueStringNotNullable();

                    // On a family instance, a blank value string is replaced by the enum name, for
                    // example "Concrete"; other elements keep the blank text.
                    if(string.IsNullOrWhiteSpace(res) && item is FamilyInstance fi)
                    {
                        res = fi.StructuralMaterialType.ToString();
                    }

                    return res;
                }
                else
                {
                    if (item is FamilyInstance fi)
                    {
                        return fi.StructuralMaterialType.ToString();
                    }
                }
            }
            catch
            {

            }
            return "";
        }

        public bool SetValue(Element item, object value)
        {
            return false;
        }
    }
}
