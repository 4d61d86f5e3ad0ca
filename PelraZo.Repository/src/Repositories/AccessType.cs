/*
 * Access modes that IRepository sets and reports through SetAccessMode and GetAccessMode.
 */
namespace PelraZo.Repository.Repositories
{
    public enum AccessType
    {
        None,
        Read,
        Write,
        ReadWrite
    }
}
