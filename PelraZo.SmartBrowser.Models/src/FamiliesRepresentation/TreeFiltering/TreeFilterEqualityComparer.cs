/*
 * Compares tree filters. Two DirectoryFilters use their own path-aware equality and hash. Every
 * other pair compares by display text.
 */
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering;

public class TreeFilterEqualityComparer<T> : IEqualityComparer<ITreeFilter<T>>
{
    public bool Equals(ITreeFilter<T> x, ITreeFilter<T> y)
    {
        // The full path comparison is used only when both sides are DirectoryFilters. A mixed pair
        // falls through to the text comparison.
        if (x is DirectoryFilter<T> directoryFilter && y is DirectoryFilter<T>)
            return directoryFilter.Equals(y);

        return x.TextValue == y.TextValue;
    }

    /// <summary>
    /// The hash follows the same split, so two DirectoryFilters that compare equal also hash alike.
    /// </summary>
    public int GetHashCode(ITreeFilter<T> filter)
    {
        if (filter is DirectoryFilter<T> directoryFilter)
            return directoryFilter.GetHashCode();

        return filter.TextValue.GetHashCode();
    }
}
