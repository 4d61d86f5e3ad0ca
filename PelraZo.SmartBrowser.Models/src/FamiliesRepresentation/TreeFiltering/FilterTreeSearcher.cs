/*
 * Narrows a list of filter trees to the branches that match a search text. A node whose filter
 * text matches is kept whole, with all its children. A node that does not match is copied, and the
 * copy keeps only the descendants that matched. Search starts the recursion with no parent and
 * returns the nodes flagged as matches.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering;

public class FilterTreeSearcher<T> : ISearcher<FilterTree<T>>
{
    private string _searchCriteria;
    private ISearchFilter<object> _searchFilter;

    public FilterTreeSearcher(ISearchFilter<object> searchFilter, string searchCriteria)
    {
        _searchFilter = searchFilter;
        _searchCriteria = searchCriteria;
    }

    public IEnumerable<FilterTree<T>> Search(IEnumerable<FilterTree<T>> items)
    {
        return GetValidFilters(items, null).Where(t => t.Item2).Select(t => t.Item1);
    }

    /// <summary>
    /// Each tuple pairs a node with a match flag. Nodes are only added with a true flag, either
    /// directly or once some descendant matched.
    /// </summary>
    private List<Tuple<FilterTree<T>, bool>> GetValidFilters(IEnumerable<FilterTree<T>> filterTrees, FilterTree<T> parent)
    {
        var items = new List<Tuple<FilterTree<T>, bool>>();

        foreach (var f in filterTrees)
        {
            if (_searchFilter.Belongs(f.Filter.TextValue, _searchCriteria))
                items.Add(new Tuple<FilterTree<T>, bool>(f, true));
            else
            {
                // The copy reuses the node's Filter and is attached to the same parent that was
                // passed in. Its children are filled in only if some descendant matches.
                var newItem = new FilterTree<T>(f.Filter, parent);

                var validInnerItems = GetValidFilters(f.InnerFilters, f);

                // At the top level, or when the parent has more than one child, only entries
                // flagged as matches are kept. Otherwise the list is used as it is.
                validInnerItems = parent == null || parent.InnerFilters.Count > 1 ? validInnerItems.FindAll(t => t.Item2) : validInnerItems;

                // A node that does not match is dropped when none of its descendants match, so
                // branches with no hits disappear.
                if (validInnerItems.Any(f => f.Item2))
                {
                    newItem.InnerFilters.AddRange(validInnerItems.Select(t => t.Item1));
                    items.Add(new Tuple<FilterTree<T>, bool>(newItem, validInnerItems.Any(t => t.Item2)));
                }
            }
        }

        return items;
    }
}
