/*
 * Converts any object to a double rounded to a fixed number of decimal places by parsing its
 * ToString text, so a null item yields 0.0.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using System;

namespace PelraZo.Common.ValueProviders.Implementations
{
    public class DoubleRoundingValueProvider : IValueProvider<object, object>
    {
        int _roundOff = 4;
        /// <summary>
        /// roundOff goes to Math.Round, which accepts 0 to 15 digits; for example 3.14159 with
        /// roundOff 2 becomes 3.14.
        /// </summary>
        public DoubleRoundingValueProvider(int roundOff)
        {
            _roundOff = roundOff;
        }
        public object Provide(object item)
        {
            // double.TryParse reads the text with the current culture's number format.
            var str = item?.ToString() ?? "0";
            double value = 0;
            // Text that fails to parse leaves value at 0, so unparsable input also returns 0.0.
            if(double.TryParse(str, out value))
            {
                value = Math.Round(value, _roundOff);
            }
            return value;
        }
    }
}
