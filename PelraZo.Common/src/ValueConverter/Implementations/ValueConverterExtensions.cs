/*
 * Reports whether a converter does real work: true only when it is non-null and not an
 * EmptyValueConverter, and through the is-pattern that includes subclasses of it.
 */
using PelraZo.Common.ValueConverter.Implementations;
using PelraZo.Common.ValueConverter.Interfaces;

namespace PelraZo.Common.ValueConverter.Implementations
{
    public static class ValueConverterExtensions
    {
        public static bool IsNonEmptyOrNull<To,Tin>(this IValueConverter<To,Tin> converter)
        {
            return converter != null && converter is not EmptyValueConverter;
        }
    }
}
