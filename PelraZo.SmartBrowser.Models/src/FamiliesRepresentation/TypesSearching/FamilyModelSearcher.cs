/*
 * Keeps only the families for which at least one value from the injected value getter passes the
 * injected search filter against one criteria object. The getter, the filter and the criteria are
 * all fixed in the constructor.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using System.Collections.Generic;
using System.Linq;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching
{
    public class FamilyModelSearcher : ISearcher<oFamily>
    {
        private IManyFactory<object, oFamily> _valuesGetter;
        private ISearchFilter<object> _searchFilter;
        private object _searchCriteria;

        public FamilyModelSearcher(IManyFactory<object, oFamily> valuesGetter, ISearchFilter<object> searchFilter, object searhCriteria)
        {
            this._valuesGetter = valuesGetter;
            this._searchFilter = searchFilter;
            this._searchCriteria = searhCriteria;
        }

        public IEnumerable<oFamily> Search(IEnumerable<oFamily> familyModels)
        {
            // Evaluation is deferred until the result is enumerated. A family whose getter yields
            // no values is dropped, and Any stops at the first value that matches.
            return familyModels.Where(f => _valuesGetter.Construct(f).Any(s => _searchFilter.Belongs(s, _searchCriteria)));
        }
    }
}
