/*
 * Item filter: Belongs tests one item, and Reset takes no arguments and returns nothing.
 */
namespace PelraZo.Common.Filtering.Interfaces
{
    public interface IFilter<T>
    {
        bool Belongs(T item);

        void Reset();
    }
}
