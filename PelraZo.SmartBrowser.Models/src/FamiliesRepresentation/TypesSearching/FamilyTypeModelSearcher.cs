/*
 * Filters a sequence of oType items down to those for which at least one value from the value
 * getter passes the search filter against the stored criteria. The getter, filter and criteria are
 * set once in the constructor and reused for every item.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using System.Collections.Generic;
using System.Linq;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching
{
    public class FamilyTypeModelSearcher : ISearcher<oType>
    {
        private IManyFactory<object, oType> _typeModelValueGetter;
        private ISearchFilter<object> _searchFilter;
        private object _searchCriteria;


        public FamilyTypeModelSearcher(IManyFactory<object, oType> typeModelValueGetter, ISearchFilter<object> searchFilter, object searchCriteria)
        {
            _typeModelValueGetter = typeModelValueGetter;
            _searchFilter = searchFilter;
            _searchCriteria = searchCriteria;
        }

        #region ISearcher

        /// <summary>
        /// make search in items and returns searched items
        /// </summary>
        /// <param name="types"></param>
        /// <returns></returns>
        public IEnumerable<oType> Search(IEnumerable<oType> types)
        {
            // The result is lazy, so nothing runs until it is enumerated. An item whose getter
            // yields no values is dropped, because Any over an empty sequence is false.
            return types.Where(t => _typeModelValueGetter.Construct(t).Any(v => _searchFilter.Belongs(v, _searchCriteria)));
        }


        #endregion
    }
}
