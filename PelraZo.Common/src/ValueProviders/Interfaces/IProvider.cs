/*
 * Supplies a T from a Provide call that takes no parameters.
 */
namespace PelraZo.Common.ValueProviders.Interfaces
{
    public interface IProvider<T>
    {
        T Provide();
    }
}
