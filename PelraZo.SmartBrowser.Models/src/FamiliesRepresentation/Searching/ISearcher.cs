using System.Collections.Generic;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching
{
    /// <summary>
    /// Returns the items that meet the search.
    /// </summary>
    public interface ISearcher<T>
    {
        IEnumerable<T> Search(IEnumerable<T> items);
    }
}
