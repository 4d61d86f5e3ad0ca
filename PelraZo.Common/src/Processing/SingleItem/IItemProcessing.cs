/*
 * Processing step that takes an item of type T and returns a T.
 */
namespace PelraZo.Common.Processing.SingleItem
{
    public interface IItemProcessing<T>
    {
        T Process(T item);
    }
}
