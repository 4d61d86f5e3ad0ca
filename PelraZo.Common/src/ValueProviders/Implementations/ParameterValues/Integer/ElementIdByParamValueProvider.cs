/*
 * Two getters and setters for ElementId parameters: one returns the raw stored value, the other
 * dereferences it into an element and returns that element's name. Both choose the parameter
 * through ParameterProvider and write back through ParameterUtilsAc.SetParameterValue without
 * converting the value.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.ParameterValues.Integer
{
    public class ElementIdByParamValueProvider : IValueGeterAndSetter<Element, Parameter, object>
    {
        public IValueProvider<Element, Parameter> ParameterProvider { get; set; }
        public ElementIdByParamValueProvider(IValueProvider<Element, Parameter> parameterProvider)
        {
            ParameterProvider = parameterProvider;
        }
        /// <summary>
        /// ParameterProvider stays null with this constructor and must be set before use.
        /// </summary>
        public ElementIdByParamValueProvider()
        {

        }

        public object Provide(Element item)
        {
            // Returns whatever GetParameterValue yields for the parameter, with no conversion.
            return ParameterUtilsAc.GetParameterValue(ParameterProvider.Provide(item));
        }

        public bool SetValue(Element item, object value)
        {
            return ParameterUtilsAc.SetParameterValue(ParameterProvider.Provide(item), value);
        }
    }


    /// <summary>
    /// Has only the constructor that takes a parameter provider, so ParameterProvider is set at
    /// construction.
    /// </summary>
    public class NameByElementIdByParamValueProvider : IValueGeterAndSetter<Element, Parameter, object>
    {
        public IValueProvider<Element, Parameter> ParameterProvider { get; set; }
        public NameByElementIdByParamValueProvider(IValueProvider<Element, Parameter> parameterProvider)
        {
            ParameterProvider = parameterProvider;
        }
        
        public object Provide(Element item)
        {
            var e = ParameterUtilsAc.GetParameterValueAsElement(item.Document, ParameterProvider.Provide(item));
            // The null-conditional gives null when the id does not resolve to an element.
            return e?.Name;
        }

        public bool SetValue(Element item, object value)
        {
            // The value is written as given; no name-to-id lookup happens, so passing back a name
            // from Provide does not reverse it.
            return ParameterUtilsAc.SetParameterValue(ParameterProvider.Provide(item), value);
        }
    }
}
