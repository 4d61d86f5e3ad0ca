using System.Collections.Generic;
using System.Linq;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching.Composition
{
    /// <summary>
    /// Keeps the items that every searcher keeps: each searcher searches the result of the one before.
    /// </summary>
    public class CompositeSearcher<T> : ISearcher<T>
    {
        private readonly IEnumerable<ISearcher<T>> _searchers;

        public CompositeSearcher(IEnumerable<ISearcher<T>> searchers)
        {
            _searchers = searchers;
        }

        public IEnumerable<T> Search(IEnumerable<T> items)
        {
            return _searchers.Aggregate(items, (result, searcher) => searcher.Search(result));
        }
    }
}
