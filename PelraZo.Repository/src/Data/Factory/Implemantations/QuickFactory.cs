using System;
using PelraZo.Repository.Data.Factory.Interfaces;

namespace PelraZo.Repository.Data.Factory.Implemantations
{
    /// <summary>
    /// A factory made from a delegate, called again on every Construct.
    /// </summary>
    public class QuickFactory<TResult, THelper> : IFactory<TResult, THelper>
    {
        private readonly Func<THelper, TResult> _construct;

        public QuickFactory(Func<THelper, TResult> construct)
        {
            _construct = construct;
        }

        public TResult Construct(THelper helper)
        {
            return _construct(helper);
        }
    }
}
