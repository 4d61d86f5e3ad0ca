using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.ParameterValues.String
{
    /// <summary>
    /// Reads an element's parameter as text through GetParameterValueAsStringNotNullable with an
    /// empty fallback and writes values back unchanged; it uses the plain string helper rather than
    /// the value-string one.
    /// </summary>
    public class StringByParamValueProvider : IValueGeterAndSetter<Element, Parameter, object>
    {
        public IValueProvider<Element, Parameter> ParameterProvider { get; set; }
        public StringByParamValueProvider(IValueProvider<Element, Parameter> parameterProvider)
        {
            ParameterProvider = parameterProvider;
        }
        /// <summary>
        /// ParameterProvider stays null with this constructor and must be set before use.
        /// </summary>
        public StringByParamValueProvider()
        {

        }
        public object Provide(Element item)
        {
            return ParameterUtilsAc.GetParameterValueAsStringNotNullable(ParameterProvider.Provide(item), "");
        }

        public bool SetValue(Element item, object value)
        {
            return ParameterUtilsAc.SetParameterValue(ParameterProvider.Provide(item), value);
        }
    }
}
