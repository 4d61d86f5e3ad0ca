/*
 * Identity value provider: Provide returns its argument unchanged, including null.
 */
using PelraZo.Common.ValueProviders.Interfaces;

namespace PelraZo.Common.ValueProviders.Implementations
{
    public class GenericEmptyValueProvider<T> : IValueProvider<T, T>
    {
        public T Provide(T item)
        {
            return item;
        }
    }
}
