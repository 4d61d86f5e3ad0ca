/*
 * Looks up a parameter on the element itself by the name given at construction, delegating to
 * ParameterUtilsAc.GetParameter; the element's type is not searched.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterByParameterNameProvider : IValueProvider<Element, Parameter>
    {
        private string _parameterName;
        public ParameterByParameterNameProvider(string parameterName)
        {
            _parameterName = parameterName;
        }
        public Parameter Provide(Element item)
        {
            return ParameterUtilsAc.GetParameter(item, _parameterName);
        }
    }
}
