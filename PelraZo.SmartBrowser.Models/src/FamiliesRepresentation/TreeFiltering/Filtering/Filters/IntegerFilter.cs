/*
 * Filter keyed by a whole-number id, with a display name produced by a supplied function. The name
 * is recomputed on every read of TextValue, so each Equals or GetHashCode calls that function
 * again. It has no parent filter.
 */
using PelraZo.CollectionExtensions;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching;
using PelraZo.SmartBrowser.Models.FamilyLibrary;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters;

public class IntegerFilter<T> : ITreeFilter<T>, IEquatable<ITreeFilter<T>>
{
    private Func<long, string> _getName;

    public ISearcher<oType> TypeSearcher { get; private set; }
    public string GUID { get; set; } = "19431BFE-3954-420C-9526-4FA1418E4ED4";

    public IntegerFilter(long value, Func<long, string> getName)
    {
        FilterValue = value;
        _getName = getName;
    }

    public string TextValue => _getName((long)FilterValue);
    public object FilterValue { get; private set; }

    public Maybe<ITreeFilter<T>> GetSuperFilter()
    {
        return Maybe<ITreeFilter<T>>.None();
    }

    public override string ToString()
    {
        return TextValue;
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as ITreeFilter<T>);
    }

    /// <summary>
    /// It compares display names, not ids, so two ids that map to the same name are treated as one
    /// filter.
    /// </summary>
    public bool Equals(ITreeFilter<T> other)
    {
        return TextValue == other?.TextValue;
    }

    public override int GetHashCode()
    {
        return TextValue.GetHashCode();
    }
}
