/*
 * Presents the integer rebar hook style parameter as one of two fixed labels and writes a label
 * back as its index. Both directions act only when the parameter chosen by ParameterProvider is
 * REBAR_ELEM_HOOK_STYLE_DEF; otherwise Provide returns null and SetValue returns false.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils.ExtensionMethods;
using Autodesk.Revit.DB;
using System;

namespace PelraZo.Common.ValueProviders.Implementations.ParameterValues.String
{
    public class StringFromEnumIntValueProvider : IValueGeterAndSetter<Element, Parameter, object>
    {
        public IValueProvider<Element, Parameter> ParameterProvider { get; set; }
        /// <summary>
        /// ParameterProvider is not set here and must be assigned before Provide or SetValue.
        /// </summary>
        public StringFromEnumIntValueProvider()
        {
        }

        /// <summary>
        /// The array position is the stored integer: 0 maps to "Standard" and 1 to "Stirrup / Tie".
        /// </summary>
        private string[] ReberEelemHookStyles = new string[] {"Standard", "Stirrup / Tie" };

        public object Provide(Element item)
        {
            var p = ParameterProvider.Provide(item);
            if (p.GetBuiltInParameter() == BuiltInParameter.REBAR_ELEM_HOOK_STYLE_DEF)
            {
                // -1 is the fallback, which the range check turns into a null result; for example
                // a stored 1 returns "Stirrup / Tie" and a stored 2 returns null.
                var idx = PelraZo.ElementUtils.ParameterUtilsAc.GetParameterValueAsInteger(p, -1);
                if (idx >= 0 && idx < ReberEelemHookStyles.Length)
                {
                    return ReberEelemHookStyles[idx];
                }
            }
            return default!;
        }

        public bool SetValue(Element item, object value)
        {
            var p = ParameterProvider.Provide(item);
            if (ParameterProvider.Provide(item).GetBuiltInParameter() == BuiltInParameter.REBAR_ELEM_HOOK_STYLE_DEF)
            {
                if(value is string str)
                {
                    // Array.IndexOf compares strings exactly and case-sensitively, so "standard"
                    // gives -1 and the method returns false.
                    var idx = Array.IndexOf(ReberEelemHookStyles, str);
                    if(idx >= 0 && idx < ReberEelemHookStyles.Length)
                    {
                        return PelraZo.ElementUtils.ParameterUtilsAc.SetParameterValue(p, idx);
                    }
                }
            }
            return false;
        }
    }
}
