/*
 * Returns an ordered T from a T; Guid is a string that identifies the ordering.
 */
namespace PelraZo.Common.Ordering.Interfaces
{
    public interface IOrderBy<T>
    {
        string Guid { get; }

        T Order(T items);
    }
}
