/*
 * Reads a double parameter from an element and formats it as text users see, in a fixed unit. The
 * parameter comes from a replaceable ParameterProvider. The Units and FormatOptions are built once
 * in the constructor and reused on every Provide call, after which an optional string processor
 * can rewrite the result. Values are read-only here: SetValue never writes.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.Revit.UnitUtilities;
using PelraZo.Utilities.Extensions;
using Autodesk.Revit.DB;
using System;

namespace PelraZo.Common.ValueProviders.Implementations.ElementProperties
{
    public class DoubleValueAsVisibleString : IValueGeterAndSetter<Element, Parameter, object>
    {
        public IValueProvider<Element, Parameter> ParameterProvider { get; set; }
        private Document _doc;
        private ForgeTypeId _unitType;
        private UnitSystem _unitSystem;
        private ForgeTypeId _dut;
        private Units _units;
        private FormatOptions _fo;
        private Func<string, string> _valueProcessor;

        public DoubleValueAsVisibleString(IValueProvider<Element, Parameter> parameterProvider,
                                          Document doc,
                                          ForgeTypeId unitType,
                                          UnitSystem unitSystem,
                                          ForgeTypeId dut,
                                          RoundingMethod roundingMethod = RoundingMethod.Nearest,
                                          double accuracy = -1.0,
                                          Func<string, string> valueProcessor = null)
        {
            ParameterProvider = parameterProvider;
            _doc = doc;
            _unitType = unitType;
            _unitSystem = unitSystem;
            _dut = dut;
            // Units is built from the unit system and FormatOptions from the display unit id in
            // _dut, while _unitType is passed to the conversion separately in Provide.
            _units = new Units(_unitSystem);
            _fo = new FormatOptions(_dut);
            _fo.RoundingMethod = roundingMethod;

            // -1 is a sentinel that keeps the default accuracy of FormatOptions; any other value,
            // for example 0.01, overrides it.
            if(accuracy.IsDoubleEqual(-1) == false)
            {
                _fo.Accuracy = accuracy;
            }
           

            _valueProcessor = valueProcessor;
        }

        public object Provide(Element item)
        {
            try
            {
                var par = ParameterProvider.Provide(item);

                if(par != null)
                {
                    // AsDouble gives the raw value in internal units, which MyUnit formats using
                    // the unit type, units and format options.
                    var res = MyUnit.ConvertFromApiToVisibleStringValue(par.AsDouble(), _doc, _unitType, _units, true, _fo);

                    // The processor runs only after a successful format, so the empty-string
                    // fallback is never passed through it.
                    if(_valueProcessor != null)
                    {
                        res = _valueProcessor(res);
                    }

                    return res;
                }
            }
            catch
            {
            }
            // Reached when no parameter is found or when any step throws, including when
            // ParameterProvider is null.
            return "";
        }

        public bool SetValue(Element item, object value)
        {
            // Always false: the formatted text is for display only and is never written back.
            return false;
        }
    }
}
