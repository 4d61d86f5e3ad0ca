/*
 * IValueProvider specialised to give values as object; it adds no members.
 */
namespace PelraZo.Common.ValueProviders.Interfaces
{
    public interface IValueAsObjectProvider<T> : IValueProvider<T, object>
    {
    }
}
