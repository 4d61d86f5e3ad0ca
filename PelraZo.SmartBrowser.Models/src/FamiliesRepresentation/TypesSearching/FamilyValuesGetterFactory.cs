using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using System;
using System.Linq;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching
{
    /// <summary>
    /// Describes one searchable kind of value: factories that build value getters for families and,
    /// optionally, for types.
    /// </summary>
    public class FamilyValuesGetterFactory
    {

        /// <summary>
        /// Initialize
        /// </summary>
        public FamilyValuesGetterFactory()
        {
            // Each instance gets a fresh ID, so the repository can key its dictionary on it
            // without collisions.
            ID = Guid.NewGuid();
            // Defaults to a main getter; only entries explicitly set to SubGetter are marked
            // otherwise.
            Type = ValueGetterType.MainGetter;
        }

        #region Public members

        /// <summary>
        /// unique identifier
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// Name of family value getter model
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// get IFactory to create IManyFactory from saved values
        /// </summary>
        public IFactory<IManyFactory<object, oFamily>, object> FamilyValueGetterFactory { get; set; }


        /// <summary>
        /// get IFactory to create IManyFactory from saved values for oType members
        /// </summary>
        public IFactory<IManyFactory<object, oType>, object> TypeValueGetterFactory { get; set; }


        /// <summary>
        /// searcher of family types values
        /// </summary>
        public SearchModel InnerSearch { get; set; }

        /// <summary>
        /// Type of getter
        /// </summary>
        public ValueGetterType Type { get; set; }

        #endregion

        #region Enumerations

        /// <summary>
        /// Type of <see cref="FamilyValuesGetterFactory"/>
        /// </summary>
        public enum ValueGetterType
        {
            /// <summary>
            /// main getter
            /// </summary>
            MainGetter = 1 << 0,

            /// <summary>
            /// Marks a getter that is reached through another entry's InnerSearch rather than
            /// standing on its own.
            /// </summary>
            SubGetter = 1 << 1
        }

        #endregion
    }
}
