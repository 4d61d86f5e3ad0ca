/*
 * Turns a number in Revit's internal API units into the text users see for the unit type given at
 * construction, with MyUnit doing the validity check and the formatting. The input is turned into
 * a string and parsed, so both a boxed double and a numeric string work. Any failed step returns
 * the string "0".
 */
using PelraZo.Common.ValueConverter.Interfaces;
using PelraZo.Revit.UnitUtilities;
using Autodesk.Revit.DB;
using System;

namespace PelraZo.Common.ValueConverter.Implementations
{
    public class FromApiValueConverter : IValueConverter<object, object>
    {
        private Document _doc;
        private ForgeTypeId _ut = new ForgeTypeId();

        public FromApiValueConverter(Document doc, ForgeTypeId ut)
        {
            _doc = doc;
            _ut = ut;
        }

        public object Convert(object val, bool appendUnitSymbol = true)
        {
            try
            {
                if (val != null)
                {
                    // double.TryParse here uses the current culture's number format; text that
                    // does not parse falls through to "0".
                    if (double.TryParse(val.ToString(), out var numb))
                    {
                        if(MyUnit.IsValidUnitType(_ut))
                        {
                            var isStringVisible = false;

                            var sVal = MyUnit.ConvertFromApiToVisibleStringValue(numb, _doc,
                                                _ut,
                                                ref isStringVisible,
                                                appendUnitSymbol,
                                                forceAccuracy: true);

                            // The text is returned only when MyUnit sets the ref flag to visible;
                            // otherwise the result is "0", as for any other failure.
                            if (isStringVisible)
                            {
                                return sVal;
                            }
                        }
                    }
                }
            }
            catch
            {

            }

            return "0";
        }
    }
}
