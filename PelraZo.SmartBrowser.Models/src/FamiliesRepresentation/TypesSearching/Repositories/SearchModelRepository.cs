/*
 * Holds a fixed, in-memory catalog of the text and numeric comparisons offered for searching,
 * built once by the constructor and keyed by each entry's ID. Get returns every entry. Get with an
 * id parses the id as a GUID and wraps the hit or miss in a Maybe. Each entry pairs a display name
 * from SmartBrowserMui.GetString, a factory that makes a new search filter on each call, and Type
 * flags. The searcher factories read those flags to decide whether the criteria text is parsed as
 * a number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelraZo.CollectionExtensions;
using PelraZo.Common.Filtering.Implementations;
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Repository.Data.Factory.Implemantations;
using PelraZo.Repository.Repositories.Interfaces;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching.Filters;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching.Filters.CombinedFilters;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching.Filters.NumericFilters;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching.Filters.TextFilters;
using PelraZo.SmartBrowser.Mui;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.Repositories
{
    public class SearchModelRepository : IGetRepositoryWithMaybe<SearchFilterFactory>, IGetRepositoryWithId<SearchFilterFactory>
    {
        /// <summary>
        /// Only Initialize assigns it, replacing any catalog that was there before.
        /// </summary>
        private IDictionary<Guid, SearchFilterFactory> _searchFilterModels;

        public SearchModelRepository()
        {
            Initialize();
        }

        /// <summary>
        /// The list is new on each call, but its entries are the shared catalog objects, so
        /// changing one changes it for every caller.
        /// </summary>
        public List<SearchFilterFactory> Get()
        {
            return _searchFilterModels.Values.ToList();
        }

        public Maybe<SearchFilterFactory> Get(string id)
        {
            // Guid.Parse throws FormatException for text that is not a GUID and
            // ArgumentNullException for null, so only well-formed ids reach the lookup; an unknown
            // but valid GUID gives None.
            var key = Guid.Parse(id);
            if (_searchFilterModels.ContainsKey(key))
            {
                return Maybe<SearchFilterFactory>.Some(_searchFilterModels[key]);
            }
            return Maybe<SearchFilterFactory>.None();
        }

        private void Initialize()
        {
            // Negated comparisons wrap the positive filter in InverseSearchFilter, and the
            // or-equal comparisons join a strict comparison with EqualNumericSearchFilter in a
            // CompositeOrSearchFilter. Equals and Is not equal carry both StringType and
            // NumericType, so "42" becomes a number for them. Text-only entries keep it as text,
            // and numeric-only entries fall back to text when parsing fails. ToDictionary throws
            // if two entries share an ID.
            _searchFilterModels = new List<SearchFilterFactory>
            {
                new SearchFilterFactory
                {
                    // GetString takes a resource key and a default text, and each Factory lambda
                    // ignores its argument and builds a new filter.
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchContains", "Contains"),
                    Factory = new QuickFactory<ISearchFilter<object>, object>(o => new ContainsSearchFilter()),
                    Type = SearchFilterFactory.FilterType.StringType
                },
                new SearchFilterFactory
                {
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchDoesNotContain", "Does not contain"),
                    Factory = new QuickFactory<ISearchFilter<object>, object>(o => new InverseSearchFilter(new ContainsSearchFilter())),
                    Type = SearchFilterFactory.FilterType.StringType
                },
                new SearchFilterFactory
                {
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchEquals", "Equals"),
                    Factory = new QuickFactory<ISearchFilter<object>, object>(o =>
                        new EqualTextOrNumericSearchFilter(new EqualTextSearchFilter(), new EqualNumericSearchFilter())),
                    Type = SearchFilterFactory.FilterType.StringType | SearchFilterFactory.FilterType.NumericType
                },
                new SearchFilterFactory
                {
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchDoesNotEqual", "Is not equal"),
                    Factory = new QuickFactory<ISearchFilter<object>, object>(o =>
                        new InverseSearchFilter(new EqualTextOrNumericSearchFilter(new EqualTextSearchFilter(), new EqualNumericSearchFilter()))),
                    Type = SearchFilterFactory.FilterType.StringType | SearchFilterFactory.FilterType.NumericType
                },
                new SearchFilterFactory
                {
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchBeginsWith", "Begins with"),
                    Factory = new QuickFactory<ISearchFilter<object>, object>(o => new BeginsWithSearchFilter()),
                    Type = SearchFilterFactory.FilterType.StringType
                },
                new SearchFilterFactory
                {
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchDoesNotBeginWith", "Does not begin with"),
                    Factory = new QuickFactory<ISearchFilter<object>, object>(o => new InverseSearchFilter(new BeginsWithSearchFilter())),
                    Type = SearchFilterFactory.FilterType.StringType
                },
                new SearchFilterFactory
                {
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchEndsWith", "Ends with"),
                    Factory = new QuickFactory<ISearchFilter<object>, object>(o => new EndsWithSearchFilter()),
                    Type = SearchFilterFactory.FilterType.StringType
                },
                new SearchFilterFactory
                {
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchDoesNotEndWith", "Does not end with"),
                    Factory = new QuickFactory<ISearchFilter<object>, object>(o => new InverseSearchFilter(new EndsWithSearchFilter())),
                    Type = SearchFilterFactory.FilterType.StringType
                },
                new SearchFilterFactory
                {
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchIsGreaterThan", "Is greater than"),
                    Factory = new QuickFactory<ISearchFilter<object>, object>(o => new GreaterThanSearchFilter()),
                    Type = SearchFilterFactory.FilterType.NumericType
                },
                new SearchFilterFactory
                {
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchIsGreaterThanOrEqualsTo", "Is greater than or equal to"),
                    Factory = new QuickFactory<ISearchFilter<object>, object>(o =>
                        new CompositeOrSearchFilter(new ISearchFilter<object>[] { new GreaterThanSearchFilter(), new EqualNumericSearchFilter() })),
                    Type = SearchFilterFactory.FilterType.NumericType
                },
                new SearchFilterFactory
                {
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchIsLessThan", "Is less than"),
                    Factory = new QuickFactory<ISearchFilter<object>, object>(o => new LessThanSearchFilter()),
                    Type = SearchFilterFactory.FilterType.NumericType
                },
                new SearchFilterFactory
                {
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchIsLessThanOrEqualsTo", "Is less than or equal to"),
                    Factory = new QuickFactory<ISearchFilter<object>, object>(o =>
                        new CompositeOrSearchFilter(new ISearchFilter<object>[] { new LessThanSearchFilter(), new EqualNumericSearchFilter() })),
                    Type = SearchFilterFactory.FilterType.NumericType
                }
            }.ToDictionary(m => m.ID);
        }
    }
}
