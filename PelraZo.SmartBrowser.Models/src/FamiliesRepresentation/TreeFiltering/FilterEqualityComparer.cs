/*
 * Compares tree filters by their FilterValue alone, so two filters with different GUIDs count as
 * equal, and hash alike, whenever their values match.
 */
using System.Collections.Generic;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering
{
    public class FilterEqualityComparer<T> : IEqualityComparer<ITreeFilter<T>>
    {
        public bool Equals(ITreeFilter<T> x, ITreeFilter<T> y)
        {
            return x.FilterValue.Equals(y.FilterValue);
        }

        public int GetHashCode(ITreeFilter<T> filter)
        {
            return filter.FilterValue.GetHashCode();
        }
    }
}
