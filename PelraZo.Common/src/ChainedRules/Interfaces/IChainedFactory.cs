/*
 * Builds a TOut from one TIn; the output type comes first.
 */
namespace PelraZo.Common.ChainedRules.Interfaces
{
    public interface IChainedFactory<TOut, TIn>
    {
        TOut Construct(TIn item);
    }
}
