/*
 * Pass-through step that returns its input; Empty builds a new instance on each read.
 */
namespace PelraZo.Common.Processing.SingleItem
{
    public class DoNothing<T> : IItemProcessing<T>
    {
        public static DoNothing<T> Empty => new DoNothing<T>();

        public T Process (T item)
        {
            return item;
        }
    }
}
