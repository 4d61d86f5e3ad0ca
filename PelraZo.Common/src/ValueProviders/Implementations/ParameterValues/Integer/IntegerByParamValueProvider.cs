/*
 * Reads an element's parameter as an integer, passing 0 as the fallback to
 * GetParameterValueAsInteger, and writes values back unchanged through ParameterUtilsAc.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.ParameterValues.Integer
{
    public class IntegerByParamValueProvider : IValueGeterAndSetter<Element, Parameter, object>
    {
        public IValueProvider<Element, Parameter> ParameterProvider { get; set; }
        public IntegerByParamValueProvider(IValueProvider<Element, Parameter> parameterProvider)
        {
            ParameterProvider = parameterProvider;
        }
        /// <summary>
        /// ParameterProvider stays null with this constructor and must be assigned before Provide
        /// or SetValue.
        /// </summary>
        public IntegerByParamValueProvider()
        {

        }
        public object Provide(Element item)
        {
            return ParameterUtilsAc.GetParameterValueAsInteger(ParameterProvider.Provide(item), 0);
        }

        public bool SetValue(Element item, object value)
        {
            return ParameterUtilsAc.SetParameterValue(ParameterProvider.Provide(item), value);
        }
    }
}
