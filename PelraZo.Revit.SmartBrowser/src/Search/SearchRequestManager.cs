namespace PelraZo.Revit.SmartBrowser.Search
{
    /// <summary>
    /// SearchRequestManager.
    /// </summary>
    public class SearchRequestManager
    {
        /// <summary>
        /// SearchText.
        /// </summary>
        public string SearchText
        {
            get;
            set;
        }

        /// <summary>
        /// SearchType.
        /// </summary>
        public string SearchType
        {
            // Compared case-insensitively with the family-name, type, parameter-name and version
            // search kinds.
            get;
            set;
        }

        /// <summary>
        /// SearchCondition.
        /// </summary>
        public string SearchCondition
        {
            get;
            set;
        }

        /// <summary>
        /// SearchTextAnd.
        /// </summary>
        public string SearchTextAnd
        {
            // When not blank, a parameter-name search also requires a matching parameter's value
            // to pass SearchConditionAnd.
            get;
            set;
        }

        /// <summary>
        /// SearchTypeAnd.
        /// </summary>
        public string SearchTypeAnd
        {
            get;
            set;
        }

        /// <summary>
        /// SearchConditionAnd.
        /// </summary>
        public string SearchConditionAnd
        {
            get;
            set;
        }
    }
}
