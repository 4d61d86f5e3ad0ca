namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching
{
    /// <summary>
    /// Options shared by a search, kept apart from the criteria.
    /// </summary>
    public class SearchSettings
    {
        #region Public members

        /// <summary>
        /// flag indicates, does searching on all loaded catalogs should be done
        /// </summary>
        public bool SearchInAllCatalogs { get; set; }

        #endregion
    }
}
