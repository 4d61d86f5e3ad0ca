/*
 * Joins two processing steps and drops a DoNothing on either side: a.Then(DoNothing) is a,
 * DoNothing.Then(b) is b, and otherwise the result is a ChainedPipeline running a then b.
 */
namespace PelraZo.Common.Processing.SingleItem
{
    public static class ChainedConstructionExtension
    {
        public static IItemProcessing<T> Then<T> (this IItemProcessing<T> current, IItemProcessing<T> next)
        {
            if (next is DoNothing<T>)
            {
                return current;
            }
            else if (current is DoNothing<T>)
            {
                return next;
            }

            return new ChainedPipeline<T>(current, next);
        }
    }
}
