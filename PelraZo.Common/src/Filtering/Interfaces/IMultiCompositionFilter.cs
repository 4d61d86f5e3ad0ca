/*
 * Filter over a settable list of composition filters, one nesting level deeper.
 */
namespace PelraZo.Common.Filtering.Interfaces
{
    public interface IMultiCompositionFilter<T> : IFilter<T>
    {
        List<ICompositionFilter<T>> Filters { get; set; }
    }
}
