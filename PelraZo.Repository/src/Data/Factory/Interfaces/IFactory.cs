/*
 * Two factory contracts share one name: a parameterless one, and a one-parameter one that
 * QuickFactory implements.
 */
namespace PelraZo.Repository.Data.Factory.Interfaces
{
    public interface IFactory<T>
    {
        T Construct();
    }

    public interface IFactory<TResult, TParam>
    {
        TResult Construct(TParam param);
    }
}
