/*
 * Single-item storage with an access mode: Save and Delete report success as a bool, and Load
 * returns the item.
 */
namespace PelraZo.Repository.Repositories.Interfaces
{
    /// <summary>
    /// Stores one item.
    /// </summary>
    public interface IRepository<T>
    {
        void SetAccessMode(AccessType mode);

        AccessType GetAccessMode();

        bool Save(T item);

        T Load();

        bool Delete();
    }
}
