using System.Collections.Generic;

namespace PelraZo.Repository.Repositories.Interfaces
{
    /// <summary>
    /// Stores items as files in one folder.
    /// </summary>
    public interface IDirectoryRepository<T>
    {
        string RepositoryFullPath { get; set; }

        string Save(string fileName, T item);

        T Load(string fileName);

        bool Delete(string fileName);

        List<T> GetAll();
    }
}
