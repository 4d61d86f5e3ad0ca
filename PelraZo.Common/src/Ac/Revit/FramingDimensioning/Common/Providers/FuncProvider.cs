/*
 * Adapts a delegate to IProvider<T>: every Provide call invokes the stored function again, so
 * results are never cached and may differ between calls.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using System;

namespace Ac.Revit.FramingDimensioning.Common.Providers
{
    public class FuncProvider<T> : IProvider<T>
    {
        private readonly Func<T> _itemProvider;
        public FuncProvider(Func<T> itemProvider)
        {
            _itemProvider = itemProvider;
        }

        public virtual T Provide()
        {
            return _itemProvider();
        }
    }
}
