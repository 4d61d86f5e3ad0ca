/*
 * Adapts a Func<T, TValue> to IValueProvider<T, TValue>: each Provide call runs the delegate on
 * its argument, and unlike FucValueProvider the method is not virtual.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using System;

namespace PelraZo.Common.ValueProviders.Implementations
{
    public class QuickValProvider<T, TValue> : IValueProvider<T, TValue>
    {
        private Func<T, TValue> _valueProvider;
        public QuickValProvider(Func<T, TValue> valueProvider)
        {
            _valueProvider = valueProvider;
        }
        public TValue Provide(T item)
        {
            return _valueProvider(item);
        }
    }
}
