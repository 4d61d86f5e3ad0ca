/*
 * Generic marker interface over T that declares no members.
 */
namespace PelraZo.Common.Excecutors.Interfaces
{
    public interface IExecutor<T>
    {
    }
}
