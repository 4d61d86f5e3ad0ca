namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching
{
    /// <summary>
    /// One search request: the text to match, which filter to build and which values to read.
    /// </summary>
    public class SearchModel
    {
        #region Public members

        /// <summary>
        /// value, by which search will be executed
        /// </summary>
        public string SearchCriteria { get; set; }

        /// <summary>
        /// Factory, that define which filter to create for search
        /// </summary>
        public SearchFilterFactory SearchFilterFactory { get; set; }

        /// <summary>
        /// Factory, that define which <see cref="IManyFactory{TInput, TOut}"/> to create for value getter
        /// </summary>
        public FamilyValuesGetterFactory FamilyValueGetterFactory { get; set; }


        #endregion
    }
}
