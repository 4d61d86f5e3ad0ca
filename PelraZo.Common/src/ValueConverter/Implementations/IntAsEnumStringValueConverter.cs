/*
 * Turns an integer value into the matching member of the enum type given at construction, and
 * returns the original value whenever that fails.
 */
using PelraZo.Common.ValueConverter.Interfaces;
using System;

namespace PelraZo.Common.ValueConverter.Implementations
{
    public class IntAsEnumStringValueConverter : IValueConverter<object, object>
    {
        public Type _enumType;

        public IntAsEnumStringValueConverter(Type enumType)
        {
            _enumType = enumType;
        }

        public object Convert(object val, bool appendUnitSymbol = true)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(val?.ToString()))
                {
                    int numb = 0;
                    // Only integer text reaches Enum.Parse, so a name such as "Red" comes back
                    // unchanged. The result is the boxed enum value, not a string, and an integer
                    // that the enum does not define still parses to that numeric value.
                    if (int.TryParse(val.ToString(), out numb))
                    {
                        return Enum.Parse(_enumType, val.ToString() ?? "");
                    }
                }
            }
            catch
            {

            }

            return val;
        }
    }
}
