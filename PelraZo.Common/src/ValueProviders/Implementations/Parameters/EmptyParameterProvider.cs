/*
 * Parameter source that finds nothing: Provide returns null for every element, so value providers
 * built on it see no parameter.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.Parameters
{
    public class EmptyParameterProvider : IValueProvider<Element, Parameter>
    {
        public EmptyParameterProvider()
        {

        }
        public Parameter Provide(Element item)
        {
            return default;
        }
    }
}
