/*
 * Builds one filter for each type a family contains. Each filter holds the type name and a
 * searcher that finds types with exactly that name. For each type, a SearchModel is set up with
 * the type's name as the search text. Both its family and type value getters read type names, and
 * its filter accepts equal text or equal numbers. The injected factory then turns that model into
 * the searcher. A family with no types yields an empty list.
 */
using PelraZo.ElementExtentions;
using PelraZo.Repository.Data.Factory.Implemantations;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.ModelValueGetters;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching;
using PelraZo.SmartBrowser.Mui;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Factories;

public class FamilyTypeFilterFactory : IFilterFactory<oFamily>
{
    /// <summary>
    /// Turns a SearchModel into a type searcher. It is supplied by the caller; the repository
    /// passes a FamilyTypeModelSearcherFactory.
    /// </summary>
    private IFactory<ISearcher<oType>, SearchModel> _typeSearcherFactory;

    public FamilyTypeFilterFactory(DocumentContainer docH, IFactory<ISearcher<oType>, SearchModel> typeSearcherFactory)
    {
        _typeSearcherFactory = typeSearcherFactory;
    }

    public List<ITreeFilter<oFamily>> Construct(oFamily item)
    {
        List<ITreeFilter<oFamily>> typeNamesFilter = new List<ITreeFilter<oFamily>>();
        foreach (var t in item.Types)
        {
            // A new searcher is built for every type on every call. The criteria are this type's
            // Name, matched with the "Equals" filter that accepts both strings and numbers.
            var typeSearcher = _typeSearcherFactory.Construct(new SearchModel()
            {
                SearchCriteria = t.Name,
                FamilyValueGetterFactory = new FamilyValuesGetterFactory()
                {
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchFamilyType", "Family Type"),
                    FamilyValueGetterFactory = new QuickFactory<IManyFactory<object, oFamily>, object>(o => new FamilyTypeValuesGetter(new ValueGetter<oType>(t => t.Name))),
                    TypeValueGetterFactory = new QuickFactory<IManyFactory<object, oType>, object>(o => new ValueGetter<oType>(t => t.Name))
                },
                SearchFilterFactory = new PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.SearchFilterFactory()
                {
                    Name = SmartBrowserMui.GetString("comboBoxItemSearchEquals", "Equals"),
                    Factory = new QuickFactory<PelraZo.Common.Filtering.Interfaces.ISearchFilter<object>, object>(o => new PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching.Filters.CombinedFilters.EqualTextOrNumericSearchFilter(new PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching.Filters.TextFilters.EqualTextSearchFilter(), new PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching.Filters.NumericFilters.EqualNumericSearchFilter())),
                    Type = SearchFilterFactory.FilterType.StringType | SearchFilterFactory.FilterType.NumericType
                }
            });

            // A blank type name is stored as "Empty" by TypeNameFilter, but the searcher still
            // searches for the original name.
            typeNamesFilter.Add(new TypeNameFilter<oFamily>(t.Name, typeSearcher));
        }

        return typeNamesFilter;
    }
}
