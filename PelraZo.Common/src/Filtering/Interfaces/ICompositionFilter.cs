/*
 * Filter made up of a settable list of inner filters.
 */
namespace PelraZo.Common.Filtering.Interfaces
{
    public interface ICompositionFilter<T> : IFilter<T>
    {
        List<IFilter<T>> Filters { get; set; }
    }
}
