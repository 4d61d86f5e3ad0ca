/*
 * Adapts a Func<T, TValue> to IValueProvider<T, TValue>: Provide passes its argument straight to
 * the delegate on each call, and the method is virtual so derived classes can replace it.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using System;

namespace PelraZo.Common.ValueProviders.Implementations
{
    public class FucValueProvider<T, TValue> : IValueProvider<T, TValue>
    {
        private readonly Func<T, TValue> _itemProvider;
        public FucValueProvider(Func<T, TValue> itemProvider)
        {
            _itemProvider = itemProvider;
        }

        public virtual TValue Provide(T value)
        {
            return _itemProvider(value);
        }
    }
}
