/*
 * Null-object getter and setter: Provide returns default(TValue), SetValue reports success without
 * writing anything, and ParameterProvider is never read.
 */
using PelraZo.Common.ValueProviders.Interfaces;

namespace PelraZo.Common.ValueProviders.Implementations.ParameterValues
{
    public class EmptyValueProvider<T, TSource, TValue> : IValueGeterAndSetter<T, TSource, TValue>
    {
        public IValueProvider<T, TSource> ParameterProvider { get; set; }

        public TValue Provide(T item)
        {
            return default!;
        }

        public bool SetValue(T item, TValue value)
        {
            return true;
        }
    }
}
