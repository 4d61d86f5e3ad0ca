/*
 * Holds a fixed in-memory set of FamilyValuesGetterFactory entries describing what a search can
 * look at: family name, family type, parameter name, price, version and parameter value.
 * Initialize builds them once in the constructor and keys them by the Guid each entry creates for
 * itself, so the IDs differ every time a repository is constructed. Get() returns all entries, and
 * Get(string) looks one up by its Guid text. The parameter-value entry is a sub getter that is
 * both listed on its own and used inside the parameter-name entry's inner search.
 */
using PelraZo.CollectionExtensions;
using PelraZo.Repository.Data.Factory.Implemantations;
using PelraZo.Repository.Repositories.Interfaces;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.ModelValueGetters;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.SmartBrowser.Mui;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.Repositories
{
    public class FamilyValueGetterModelRepository : IGetRepositoryWithMaybe<FamilyValuesGetterFactory>, IGetRepositoryWithId<FamilyValuesGetterFactory>
    {
        #region Private fields

        /// <summary>
        /// Keyed by each entry's ID and filled by Initialize. The code shown never reassigns it
        /// afterwards.
        /// </summary>
        private IDictionary<Guid, FamilyValuesGetterFactory> _familyValueGetterModels;

        #endregion

        #region Initalize

        /// <summary>
        /// Initialize
        /// </summary>
        public FamilyValueGetterModelRepository()
        {
            // Fills the dictionary. Without this call, both Get overloads would dereference a null
            // field.
            Initialize();
        }



        #endregion

        #region Public members
        /// <summary>
        /// Returns all stored <see cref="FamilyValuesGetterFactory"/>
        /// </summary>
        /// <returns></returns>
        public List<FamilyValuesGetterFactory> Get()
        {
            // Builds a new list on each call, so adding to or removing from it leaves the
            // repository unchanged. The entries in the list are still the stored instances.
            return _familyValueGetterModels.Values.ToList();
        }

        /// <summary>
        /// Returns stored <see cref="FamilyValuesGetterFactory"/> by id
        /// </summary>
        /// <param name="id">string, that represents guid</param>
        /// <returns></returns>
        public Maybe<FamilyValuesGetterFactory> Get(string id)
        {
            // Guid.Parse throws on a null or malformed string, so those inputs raise an exception
            // instead of returning None.
            var guid = Guid.Parse(id);
            // A well-formed Guid that is not stored yields None.
            if(_familyValueGetterModels.ContainsKey(guid))
            {
                return Maybe<FamilyValuesGetterFactory>.Some(_familyValueGetterModels[guid]);
            }

            return Maybe<FamilyValuesGetterFactory>.None();
        }


        #endregion


        #region Private members

        /// <summary>
        /// Initializes data
        /// </summary>
        private void Initialize()
        {
            // One getter reads each type's Name. The family-type entry uses this same instance for
            // both its family-level and type-level factories, so both match on the same value.
            var familyTypeNameGetter = new ValueGetter<oType>(t => t.Name);
            // Created before the list so that the parameter-name entry can use it as its
            // inner-search getter and the list can also hold it directly. Both of its factories
            // take the parameter name from the input's ToString, so a null input throws. The
            // family-level getter wraps a type-level getter for the same name. It is the only
            // entry set to SubGetter; the others keep the MainGetter default from the constructor.
            var typeValuesSearcher = new FamilyValuesGetterFactory()
            {
                Name = SmartBrowserMui.GetString("comboBoxItemSearchParameterValue", "Parameter Value"),
                FamilyValueGetterFactory = new QuickFactory<PelraZo.Repository.Data.Factory.Interfaces.IManyFactory<object, oFamily>, object>(
                                                o => new FamilyTypeParameterValueGetter(new TypeParameterValueGetter(o.ToString()), o.ToString())),
                TypeValueGetterFactory = new QuickFactory<PelraZo.Repository.Data.Factory.Interfaces.IManyFactory<object, oType>, object>(
                                                o=>new TypeParameterValueGetter(o.ToString())),
                Type = FamilyValuesGetterFactory.ValueGetterType.SubGetter

            };

            // ToDictionary throws on duplicate keys; each entry gets a fresh Guid, so the six
            // entries do not collide. The factories for family name, price and version ignore
            // their input object, and price always reads the "price" parameter. The parameter-name
            // entry's inner search starts with empty criteria and no filter factory.
            _familyValueGetterModels = (new List<FamilyValuesGetterFactory>()
                                       {

                                           new FamilyValuesGetterFactory()
                                           { 
                                               // Only the family-type and parameter-value entries
                                               // set TypeValueGetterFactory. Here and in the
                                               // remaining entries it stays null.
                                               Name = SmartBrowserMui.GetString("comboBoxItemSearchFamilyName", "Family Name"), 
                                               FamilyValueGetterFactory = new QuickFactory<PelraZo.Repository.Data.Factory.Interfaces.IManyFactory<object, oFamily>, object>(
                                                                                                o => new ValueGetter<oFamily>(f=>f.FamilyName))

                                           },

                                           new FamilyValuesGetterFactory()
                                           {
                                               Name = SmartBrowserMui.GetString("comboBoxItemSearchFamilyType", "Family Type"),
                                               FamilyValueGetterFactory = new QuickFactory<PelraZo.Repository.Data.Factory.Interfaces.IManyFactory<object, oFamily>, object>(
                                                                                                o=>new FamilyTypeValuesGetter(familyTypeNameGetter)),
                                                TypeValueGetterFactory = new QuickFactory<PelraZo.Repository.Data.Factory.Interfaces.IManyFactory<object, oType>, object>(
                                                                                o=>familyTypeNameGetter)


                                           },

                                           new FamilyValuesGetterFactory()
                                           {
                                               
                                               Name = SmartBrowserMui.GetString("comboBoxItemSearchParameterName", "Parameter Name"),
                                               FamilyValueGetterFactory = new QuickFactory<PelraZo.Repository.Data.Factory.Interfaces.IManyFactory<object, oFamily>, object>(
                                                                                                o=>new FamilyTypeParameterValuesGetter(p=>p.ParameterName)),
                                               InnerSearch = new SearchModel()
                                               {
                                                   SearchCriteria = "",
                                                   FamilyValueGetterFactory = typeValuesSearcher
                                               }



                                           },

                                           new FamilyValuesGetterFactory()
                                           {
                                               Name = SmartBrowserMui.GetString("comboBoxItemSearchPrice", "Price"),
                                               FamilyValueGetterFactory = new QuickFactory<PelraZo.Repository.Data.Factory.Interfaces.IManyFactory<object, oFamily>, object>(
                                                                                                o => new FamilyTypeParameterValueGetter(new TypeParameterValueGetter("price"), "price"))

                                           },

                                           new FamilyValuesGetterFactory()
                                           {
                                               Name = SmartBrowserMui.GetString("globalCaptionVersion", "Version"),
                                               FamilyValueGetterFactory = new QuickFactory<PelraZo.Repository.Data.Factory.Interfaces.IManyFactory<object, oFamily>, object>(
                                                                                                o => new ValueGetter<oFamily>(f=>f.Version))

                                           },
                                            typeValuesSearcher

                                       }).ToDictionary(m => m.ID);
        }

        #endregion
    }
}
