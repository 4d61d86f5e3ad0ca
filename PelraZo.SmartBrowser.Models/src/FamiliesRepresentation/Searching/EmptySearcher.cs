using System.Collections.Generic;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching
{
    /// <summary>
    /// Searcher that keeps every item.
    /// </summary>
    public class EmptySearcher<T> : ISearcher<T>
    {
        public IEnumerable<T> Search(IEnumerable<T> items)
        {
            return items;
        }
    }
}
