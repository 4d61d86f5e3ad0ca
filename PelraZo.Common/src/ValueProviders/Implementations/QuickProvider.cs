/*
 * Provider of a fixed value: every Provide call returns the item passed to the constructor, and
 * the method is virtual for subclasses.
 */
using PelraZo.Common.ValueProviders.Interfaces;

namespace PelraZo.Common.ValueProviders.Implementations
{
    public class QuickProvider<T> : IProvider<T>
    {
        private T _item;
        public QuickProvider(T item)
        {
            _item = item;
        }

        public virtual T Provide()
        {
            return _item;
        }
    }
}
