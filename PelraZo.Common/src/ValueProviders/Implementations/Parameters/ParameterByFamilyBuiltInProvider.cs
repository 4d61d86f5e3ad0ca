/*
 * Reads a built-in parameter from the Family that a family instance's symbol belongs to, rather
 * than from the instance or its type.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterByFamilyBuiltInProvider : IValueProvider<Element, Parameter>
    {
        private BuiltInParameter _parameter;
        public ParameterByFamilyBuiltInProvider(BuiltInParameter parameter)
        {
            _parameter = parameter;
        }
        public Parameter Provide(Element item)
        {
            // Any element that is not a FamilyInstance, or one whose Symbol is null, yields null.
            if (item is FamilyInstance fi)
            {
                if (fi.Symbol?.Family is Element elem)
                {
                    return ParameterUtilsAc.GetParameter(elem, _parameter);
                }
            }
            return default;
        }
    }
}
