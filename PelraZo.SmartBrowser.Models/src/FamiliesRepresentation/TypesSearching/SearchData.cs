/*
 * Pairs search settings with the searcher that applies a search to items of type T. Both are set
 * only in the constructor, without null checks, and are read-only to callers.
 */
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching
{
    public class SearchData<T>
    {
        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="searcher"></param>
        public SearchData(SearchSettings settings, ISearcher<T> searcher)
        {
            Settings = settings;
            Searcher = searcher;
        }

        #region Public members

        /// <summary>
        /// search settings
        /// </summary>
        public SearchSettings Settings { get; private set; }

        /// <summary>
        /// searcher
        /// </summary>
        public ISearcher<T> Searcher { get; private set; }

        #endregion
    }
}
