namespace PelraZo.Repository.Repositories.Interfaces
{
    /// <summary>
    /// A repository that hands out its items, one by id as a Maybe; nothing is called through it.
    /// </summary>
    public interface IGetRepositoryWithMaybe<T>
    {
    }
}
