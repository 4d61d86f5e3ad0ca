/*
 * Exposes a SearchModel for binding. The criteria text and the filter factory go through the base
 * GetValue and SetValue, while the value-getter factory is held in its own wrapper built from the
 * model's factory. Replacing that wrapper raises PropertyChanged, and a handler attached in the
 * constructor then copies the new wrapper's Model back into the SearchModel.
 */
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.Wrappers;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching {
    public class FamilySearchWrapper : ModelWrapperSB<SearchModel>
    {
        private FamilyValuesGetterFactoryWrapper _familyValueGetterFactory;
        public FamilySearchWrapper(SearchModel model) : base(model)
        {
            Initialize();
        }
        public string SearchCriteria
        {
            get => GetValue<string>();
            set => SetValue(value);
        }

        public SearchFilterFactory SearchFilterFactory
        {
            get => GetValue<SearchFilterFactory>();
            set => SetValue(value);
        }

        public FamilyValuesGetterFactoryWrapper FamilyValueGetterFactory
        {
            get => _familyValueGetterFactory;
            set { _familyValueGetterFactory = value; OnPropertyChanged();}
        }
        private void Initialize()
        {
            InitializeComplex();
        }
        private void InitializeComplex()
        {
            // The wrapper is assigned before the handler is attached, so this first assignment
            // does not write back; it already wraps the model's own factory.
            FamilyValueGetterFactory = new FamilyValuesGetterFactoryWrapper(Model.FamilyValueGetterFactory);
            // Only replacing the whole wrapper is synced here; changes made inside the existing
            // wrapper do not pass through this handler.
            this.PropertyChanged += (s, e) => { 
                if (e.PropertyName == nameof(FamilyValueGetterFactory))
                {
                    this.Model.FamilyValueGetterFactory = FamilyValueGetterFactory.Model;
                }
            };
        }
    }
}
