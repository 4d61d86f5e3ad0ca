/*
 * Implements IRepository<T> with fixed results and keeps no state: the access mode reads as None,
 * Save and Delete report false, and Load gives null.
 */
using PelraZo.Repository.Repositories;
using PelraZo.Repository.Repositories.Interfaces;

namespace PelraZo.Repository.Data.Factory.Implemantations
{
    /// <summary>
    /// Dummy repository, for test and mock purpose. No File I/O... 
    /// </summary>
    public class DymmyRepository<T> : IRepository<T> where T : class
    {
        /// <summary>
        /// Nothing is stored here, so GetAccessMode returns None even right after a mode is set.
        /// </summary>
        public void SetAccessMode(AccessType mode)
        {
        }

        public AccessType GetAccessMode()
        {
            return AccessType.None;
        }

        public bool Save(T item)
        {
            return false;
        }

        public T Load()
        {
            return null;
        }

        public bool Delete()
        {
            return false;
        }
    }
}
