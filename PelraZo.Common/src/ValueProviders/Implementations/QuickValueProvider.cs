/*
 * Adapts a Func<T, object> to IValueAsObjectProvider<T>, so any typed source can expose its result
 * as an object; each Provide call runs the delegate again.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using System;

namespace PelraZo.Common.ValueProviders.Implementations
{
    public class QuickValueProvider<T> : IValueAsObjectProvider<T>
    {
        private Func<T, object> _valueProvider;

        public QuickValueProvider(Func<T, object> valueProvider)
        {
            _valueProvider = valueProvider;
        }

        public object Provide(T item)
        {
            return _valueProvider(item);
        }
    }
}
