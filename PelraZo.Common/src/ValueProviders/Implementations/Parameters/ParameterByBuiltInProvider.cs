/*
 * Picks a parameter from the element itself by a built-in id fixed at construction, delegating the
 * lookup to ParameterUtilsAc.GetParameter; the element's type is not searched.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterByBuiltInProvider : IValueProvider<Element, Parameter>
    {
        private BuiltInParameter _parameter;
        public ParameterByBuiltInProvider(BuiltInParameter parameter)
        {
            _parameter = parameter;
        }
        public Parameter Provide(Element item)
        {
            return ParameterUtilsAc.GetParameter(item, _parameter);
        }
    }
}
