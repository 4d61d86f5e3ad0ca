/*
 * Turns an ElementId-valued parameter into the element it references, resolved in the element's
 * own document, while SetValue hands the given value to ParameterUtilsAc unchanged.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.ParameterValues.Integer
{
    public class ElementIdAsElementByParamValueProvider : IValueGeterAndSetter<Element, Parameter, object>
    {
        public IValueProvider<Element, Parameter> ParameterProvider { get; set; }
        public ElementIdAsElementByParamValueProvider(IValueProvider<Element, Parameter> parameterProvider)
        {
            ParameterProvider = parameterProvider;
        }
        /// <summary>
        /// ParameterProvider stays null with this constructor and must be assigned before use.
        /// </summary>
        public ElementIdAsElementByParamValueProvider()
        {

        }

        public object Provide(Element item)
        {
            // item must not be null, since item.Document is read before the parameter is fetched.
            return ParameterUtilsAc.GetParameterValueAsElement(item.Document, ParameterProvider.Provide(item));            
        }

        public bool SetValue(Element item, object value)
        {
            return ParameterUtilsAc.SetParameterValue(ParameterProvider.Provide(item), value);
        }
    }
}
