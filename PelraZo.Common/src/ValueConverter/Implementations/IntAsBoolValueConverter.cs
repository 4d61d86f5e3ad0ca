/*
 * Maps an integer-like value to a bool: exactly 1 gives true, and any other integer gives false,
 * as do null, blank, non-integer or failing input.
 */
using PelraZo.Common.ValueConverter.Interfaces;
using System;

namespace PelraZo.Common.ValueConverter.Implementations
{
    public class IntAsBoolValueConverter : IValueConverter<object, object>
    {
        public object Convert(object val, bool appendUnitSymbol = true)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(val?.ToString()))
                {
                    int numb = 0;
                    // Example: "1" and " 01 " parse to 1 and give true; "2" and "-1" give false;
                    // "1.0" fails integer parsing and gives false.
                    if(int.TryParse(val.ToString(), out numb))
                    {
                        return numb == 1;
                    }
                }
            }
            catch
            {

            }

            return false;
        }
    }
}
