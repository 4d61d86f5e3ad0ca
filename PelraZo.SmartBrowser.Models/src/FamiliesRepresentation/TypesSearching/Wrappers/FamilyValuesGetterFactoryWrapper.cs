/*
 * Wraps a FamilyValuesGetterFactory for binding. Name and Type go through the base class's
 * reflection-based GetValue and SetValue, which are keyed by the calling property's name, so they
 * must match the model's property names. A change raises PropertyChanged, is tracked for
 * RejectChanges and triggers validation. ID and both factories read the model directly and are
 * read-only.
 */
using static PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.FamilyValuesGetterFactory;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using System;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.Wrappers
{
    public class FamilyValuesGetterFactoryWrapper : ModelWrapperSB<FamilyValuesGetterFactory>
    {
        public FamilyValuesGetterFactoryWrapper(FamilyValuesGetterFactory model) : base(model)
        {
            Initialize();
        }

        #region Public members

        public Guid ID
        {
            get { return Model.ID; }
        } 

        public string Name
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public IFactory<IManyFactory<object, oFamily>, object> FamilyValueGetterFactory
        {
            get { return Model.FamilyValueGetterFactory; }
        }

        public FamilyValuesGetterFactory.ValueGetterType Type
        {
            get { return GetValue<FamilyValuesGetterFactory.ValueGetterType>(); }
            set { SetValue(value); }
        }

        public IFactory<IManyFactory<object, oType>, object> TypeValueGetterFactory
        {
            get { return Model.TypeValueGetterFactory; }
        }
        /// <summary>
        /// Null when the model has no inner search. It is built only once, at construction, so a
        /// later change to Model.InnerSearch does not show up here.
        /// </summary>
        public FamilySearchWrapper InnerSearch { get; private set; }


        #endregion

        #region Private members

        /// <summary>
        /// common initialization
        /// </summary>
        private void Initialize()
        {
            if(Model.InnerSearch == null)
            {
                return;
            }

            InnerSearch = new FamilySearchWrapper(Model.InnerSearch);
        }


        #endregion
    }
}
