/*
 * Reads and writes an element's parameter as a number: ParameterProvider first picks the Parameter
 * from the element, then ParameterUtilsAc converts it for reading or stores the given value for
 * writing.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.ParameterValues.Double
{
    public class DoubleByParamValueProvider : IValueGeterAndSetter<Element, Parameter, object>
    {
        public IValueProvider<Element, Parameter> ParameterProvider { get; set; }
        public DoubleByParamValueProvider(IValueProvider<Element, Parameter> parameterProvider)
        {
            ParameterProvider = parameterProvider;
        }
        /// <summary>
        /// With this constructor ParameterProvider stays null and must be assigned before Provide
        /// or SetValue is called.
        /// </summary>
        public DoubleByParamValueProvider()
        {

        }
        public object Provide(Element item)
        {
            return ParameterUtilsAc.GetParameterValueAsDoubleNotNullable(ParameterProvider.Provide(item));
        }

        public bool SetValue(Element item, object value)
        {
            return ParameterUtilsAc.SetParameterValue(ParameterProvider.Provide(item), value);
        }
    }
}
