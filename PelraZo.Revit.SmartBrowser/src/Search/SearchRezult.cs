/*
 * Holds found types grouped under string keys, one list per key; the class only carries the
 * dictionary and fills nothing itself.
 */
namespace PelraZo.Revit.SmartBrowser.Search
{
    using PelraZo.SmartBrowser.Models.FamilyLibrary;
    using System.Collections.Generic;

    /// <summary>
    /// SearchRezult.
    /// </summary>
    public class SearchRezult
    {
        /// <summary>
        /// FoundFamilies.
        /// </summary>
        public Dictionary<string, List<oType>> FoundFamilies
        {
            get;
            set;
        }
    }
}
