using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Repository.Data.Factory.Interfaces;
using System;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching
{
    /// <summary>
    /// Names a filter factory and tags which value kinds its filters handle.
    /// </summary>
    public class SearchFilterFactory
    {

        /// <summary>
        /// Initialize
        /// </summary>
        public SearchFilterFactory()
        {
            // A new ID per instance; it is settable, so a loaded value can replace it.
            ID = Guid.NewGuid();
        }

        #region Public members

        /// <summary>
        /// unique identifier
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// Factory for <see cref="ISearchFilter{T}"/>
        /// </summary>
        public IFactory<ISearchFilter<object>, object> Factory { get; set; }

        /// <summary>
        /// Name of factory
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Type of factory
        /// </summary>
        public FilterType Type { get; set; } 

        #endregion

        #region Enumerations

        /// <summary>
        /// Filter Type
        /// </summary>
        [Flags]
        public enum FilterType
        {
            /// <summary>
            /// only strings
            /// </summary>
            StringType = 1 << 0,

            /// <summary>
            /// only number
            /// </summary>
            NumericType = 1 << 1
        }

        #endregion
    }
}
