/*
 * Maps a boolean to one of two values chosen at construction; for example with ("Yes", "No"),
 * Provide(true) returns "Yes" and Provide(false) returns "No".
 */
using PelraZo.Common.ValueProviders.Interfaces;

namespace PelraZo.Common.ValueProviders.Implementations
{
    public class QuickProviderByBool<T> : IValueProvider<bool, T>
    {
        T _trueValue;
        T _falseValue;
        /// <summary>
        /// The single-value form stores the value for both cases, so Provide ignores the condition.
        /// </summary>
        public QuickProviderByBool(T alwaySameValue) : this(alwaySameValue, alwaySameValue)
        {

        }
        public QuickProviderByBool(T trueValue, T falseValue)
        {
            _trueValue = trueValue;
            _falseValue = falseValue;
        }
        public T Provide(bool condition)
        {
            return condition ? _trueValue : _falseValue;
        }
    }
}
