/*
 * Reads a built-in parameter from the element's type instead of the instance:
 * ElementInfoUtils.GetElementType resolves the type and ParameterUtilsAc.GetParameter reads the
 * parameter fixed at construction.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterByTypeBuiltInProvider : IValueProvider<Element, Parameter>
    {
        private BuiltInParameter _parameter;
        public ParameterByTypeBuiltInProvider(BuiltInParameter parameter)
        {
            _parameter = parameter;
        }
        public Parameter Provide(Element item)
        {
            return ParameterUtilsAc.GetParameter(ElementInfoUtils.GetElementType(item), _parameter);
        }
    }
}
