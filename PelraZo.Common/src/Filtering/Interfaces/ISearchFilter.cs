/*
 * Tests an item against a criteria passed with each call as an object.
 */
namespace PelraZo.Common.Filtering.Interfaces
{
    public interface ISearchFilter<T>
    {
        bool Belongs(T item, object criteria);
    }
}
