namespace PelraZo.Repository.Repositories.Interfaces
{
    /// <summary>
    /// A repository whose items are looked up by id; nothing is called through it.
    /// </summary>
    public interface IGetRepositoryWithId<T>
    {
    }
}
