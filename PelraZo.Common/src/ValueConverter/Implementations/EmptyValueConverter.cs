/*
 * Pass-through converter: both directions return the input unchanged, so it stands for no
 * conversion, and IsNonEmptyOrNull treats it like a null converter.
 */
using PelraZo.Common.ValueConverter.Interfaces;

namespace PelraZo.Common.ValueConverter.Implementations
{
    public class EmptyValueConverter : IValueConverter<object, object>
    {
        public object Convert(object val, bool appendUnitSymbol = true)
        {
            return val;
        }

        public object ConvertBack(object val)
        {
            return val;
        }
    }
}
