/*
 * Runs one processing step and passes its result to the next, unless the result reports failure.
 */
namespace PelraZo.Common.Processing.SingleItem
{
    public class ChainedPipeline<T> : IItemProcessing<T>
    {
        private IItemProcessing<T> _current;
        private IItemProcessing<T> _next;

        public ChainedPipeline (IItemProcessing<T> current, IItemProcessing<T> next)
        {
            this._current = current;
            this._next = next;

            // A null next step becomes a pass-through, so Process never calls a null step.
            if (this._next == null)
            {
                this._next = new DoNothing<T>();
            }
        }

        public T Process (T item)
        {
            var res = this._current.Process(item);

            // Only results that implement IProcessingResult can stop the chain. ReturnNull gives
            // default(T), CurrentState gives the unchanged input, and any other failure step still
            // passes the result on.
            if (res is IProcessingResult)
            {
                var pr = (IProcessingResult) res;
                if (pr.ProcessingResult == ItemProcessingResult.Failure)
                {
                    switch (pr.OnFailureStep)
                    {
                        case OnFailureProcessingStep.ReturnNull:
                            return default(T);
                        case OnFailureProcessingStep.CurrentState:
                            return item;
                    }
                }
            }

            return _next.Process(res);
        }
    }
}
