/*
 * Finds a parameter by name on the element first and, only when none is found there, on its type,
 * so an instance parameter wins over a type parameter of the same name.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;
using System.Linq;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class ParameterInstanceOrTypeByParameterNameProvider : IValueProvider<Element, Parameter>
    {
        private readonly string _parameterName;
        public ParameterInstanceOrTypeByParameterNameProvider(string parameterName)
        {
            _parameterName = parameterName;
        }

        public Parameter Provide(Element item)
        {
            try
            {
                // FirstOrDefault takes the first of several same-named parameters, with no
                // preference for shared or non-shared ones.
                var p = item?.GetParameters(_parameterName)?.FirstOrDefault();
                if (p is null)
                {
                    p = ElementInfoUtils.GetElementType(item)?.GetParameters(_parameterName)?.FirstOrDefault();
                }
                return p;
            }
            catch
            {
            }
            return default!;
        }
    }
}
