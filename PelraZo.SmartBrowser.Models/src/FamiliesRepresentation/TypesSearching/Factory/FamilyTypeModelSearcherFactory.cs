/*
 * Builds a searcher over family types, choosing which search model supplies the type value getter.
 * It prefers the InnerSearch model when that model has a TypeValueGetterFactory, then the outer
 * model's own one, and otherwise returns an EmptySearcher.
 */
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching;
using PelraZo.SmartBrowser.Models.FamilyLibrary;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.Factory
{
    public class FamilyTypeModelSearcherFactory : IFactory<ISearcher<oType>, SearchModel>
    {
        public ISearcher<oType> Construct(SearchModel helper)
        {
            if (helper.FamilyValueGetterFactory.InnerSearch != null &&
                helper.FamilyValueGetterFactory.InnerSearch.FamilyValueGetterFactory.TypeValueGetterFactory != null)
            {
                // The inner model is searched with the outer model's SearchCriteria as the
                // parameter name.
                return InnerConstruct(helper.FamilyValueGetterFactory.InnerSearch, helper.SearchCriteria);
            }
            if (helper.FamilyValueGetterFactory.TypeValueGetterFactory != null)
            {
                return InnerConstruct(helper, helper.SearchCriteria);
            }
            return new EmptySearcher<oType>();
        }

        /// <summary>
        /// Unlike the family searcher factory, this passes SearchCriteria to the filter factory
        /// instead of null.
        /// </summary>
        public ISearcher<oType> InnerConstruct(SearchModel helper, string parameterName)
        {
            var value = GetCorrectTypeValue(helper, parameterName);
            return new FamilyTypeModelSearcher(
                helper.FamilyValueGetterFactory.TypeValueGetterFactory.Construct(parameterName),
                helper.SearchFilterFactory.Factory.Construct(helper.SearchCriteria),
                value);
        }

        /// <summary>
        /// The rule is the same as for families: a double when Type has NumericType and the text
        /// parses, and the text otherwise.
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
