/*
 * Supplies IRepository<T> instances for callers that work through the factory interface. Each
 * Construct call builds a new DymmyRepository<T>, so its results never touch the file system.
 */
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.Repository.Repositories.Interfaces;

namespace PelraZo.Repository.Data.Factory.Implemantations
{
    public class DummyRepositoryFactory<T> : IFactory<IRepository<T>, string> where T : class
    {
        private readonly IFactory<T> _defaultSettingsProvider;

        public DummyRepositoryFactory(IFactory<T> defaultSettingsProvider = null)
        {
            _defaultSettingsProvider = defaultSettingsProvider;
        }

        public IRepository<T> Construct(string filePath)
        {
            // The result is the same whatever filePath or settings provider is passed, because
            // neither reaches the new repository.
            return new DymmyRepository<T>();
        }
    }
}
