/*
 * Factory contract whose Construct yields a sequence of results from one helper value.
 */
using System.Collections.Generic;

namespace PelraZo.Repository.Data.Factory.Interfaces
{
    public interface IManyFactory<TResult, THelper>
    {
        IEnumerable<TResult> Construct(THelper helper);
    }
}
