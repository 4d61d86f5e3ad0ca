/*
 * Reads an element's parameter through ParameterUtilsAc's value-string helper with an empty
 * fallback and writes values back unchanged. Unlike StringByParamValueProvider it has no
 * parameterless constructor, so ParameterProvider is always set at construction.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.ParameterValues.String
{

    public class StringAsValueProviders : IValueGeterAndSetter<Element, Parameter, object>
    {
        public IValueProvider<Element, Parameter> ParameterProvider { get; set; }
        public StringAsValueProviders(IValueProvider<Element, Parameter> parameterProvider)
        {
            ParameterProvider = parameterProvider;
        }

        public object Provide(Element item)
        {
            return ParameterUtilsAc.GetParameterValueAsValueStringNotNullable(ParameterProvider.Provide(item), "");
        }

        public bool SetValue(Element item, object value)
        {
            return ParameterUtilsAc.SetParameterValue(ParameterProvider.Provide(item), value);
        }
    }
}
