/*
 * Implements IDirectoryRepository<T> with fixed results and no file I/O, so callers can run
 * without touching disk.
 */
using PelraZo.Repository.Repositories.Interfaces;
using System.Collections.Generic;
using System.IO;

namespace PelraZo.Repository.Repositories.Implementations
{
    /// <summary>
    /// Dummy repository, for test and mock purpose. No File I/O... 
    /// </summary>
    public class DummyDirectoryRepository<T> : IDirectoryRepository<T> where T : class
    {
        /// <summary>
        /// Defaults to the system temp directory; the other members here do not read it.
        /// </summary>
        public string RepositoryFullPath { get; set; } = Path.GetTempPath();

        public string Save(string fileName, T item)
        {
            // An empty string, not a path, is returned for every save.
            return string.Empty;
        }

        public T Load(string fileName)
        {
            return null;
        }

        public bool Delete(string fileName)
        {
            return false;
        }

        public List<T> GetAll()
        {
            // The list holds one null element, so its Count is 1 and callers that iterate must
            // handle a null item.
            return new List<T> { null };
        }
    }
}
