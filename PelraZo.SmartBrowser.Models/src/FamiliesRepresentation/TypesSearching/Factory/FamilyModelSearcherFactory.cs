/*
 * Builds one family searcher from one or more search models. Each model yields a searcher from
 * itself and, through Maybe's Do, one more from its InnerSearch model, and all of them go into a
 * single CompositeSearcher. Every searcher pairs a family value getter, a filter and a comparison
 * value typed by GetCorrectTypeValue.
 */
using System.Collections.Generic;
using PelraZo.CollectionExtensions;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching.Composition;
using PelraZo.SmartBrowser.Models.FamilyLibrary;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.Factory
{
    public class FamilyModelSearcherFactory : IFactory<ISearcher<oFamily>, SearchModel>, IFactory<ISearcher<oFamily>, List<SearchModel>>
    {
        /// <summary>
        /// Wraps the single model in a list so both overloads share one construction path.
        /// </summary>
        public ISearcher<oFamily> Construct(SearchModel helper)
        {
            var helpers = new List<SearchModel>();
            helpers.Add(helper);
            return Construct(helpers);
        }

        public ISearcher<oFamily> Construct(List<SearchModel> helpers)
        {
            var familySearchers = new List<ISearcher<oFamily>>();
            foreach (var helper in helpers)
            {
                familySearchers.Add(InnerConstruction(helper, helper.SearchCriteria));
                // The inner searcher is given the outer model's SearchCriteria for its value
                // getter.
                Maybe<SearchModel>.Some(helper.FamilyValueGetterFactory.InnerSearch)
                    .Do(innerSearch => familySearchers.Add(InnerConstruction(innerSearch, helper.SearchCriteria)));
            }
            return new CompositeSearcher<oFamily>(familySearchers);
        }

        private ISearcher<oFamily> InnerConstruction(SearchModel helper, string searchCriteria)
        {
            var value = GetCorrectTypeValue(helper, searchCriteria);
            // The filter factory is called with null; the factories registered in
            // SearchModelRepository ignore their argument.
            return new FamilyModelSearcher(
                helper.FamilyValueGetterFactory.FamilyValueGetterFactory.Construct(searchCriteria),
                helper.SearchFilterFactory.Factory.Construct(null),
                value);
        }

        /// <summary>
        /// Returns a double only when the filter's Type includes NumericType and SearchCriteria
        /// parses with the current culture, and returns the text otherwise. With an Equals filter
        /// "42" becomes 42.0, but with Contains it stays the string "42".
        /// </summary>
        private object GetCorrectTypeValue(SearchModel helper, string searchCriteria)
        {
            if (helper.SearchFilterFactory.Type.HasFlag(SearchFilterFactory.FilterType.NumericType))
            {
                if (double.TryParse(helper.SearchCriteria, out var number))
                {
                    return number;
                }
            }
            return helper.SearchCriteria.ToString();
        }
    }
}
