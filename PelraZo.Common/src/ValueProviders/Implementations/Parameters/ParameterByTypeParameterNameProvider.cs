/*
 * Looks up a parameter by name on an element's type, found through
 * ElementInfoUtils.GetElementType.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterByTypeParameterNameProvider : IValueProvider<Element, Parameter>
    {
        private string _parameterName;

        public ParameterByTypeParameterNameProvider(string parameterName)
        {
            _parameterName = parameterName;
        }

        public Parameter Provide(Element item)
        {
            // There is no try block or null check here, so an exception from either call reaches
            // the caller.
            return ElementInfoUtils.GetElementType(item).GetParameter(_parameterName);
        }
    }
}
