/*
 * Filter for a family type name. It also carries the searcher that finds matching types, set once
 * in the constructor. Blank names become "Empty". Equality and hashing use only the text, so the
 * searcher plays no part in comparisons, and there is no parent filter.
 */
using PelraZo.CollectionExtensions;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching;
using PelraZo.SmartBrowser.Models.FamilyLibrary;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters;

public class TypeNameFilter<T> : ITreeFilter<T>, IEquatable<ITreeFilter<T>>
{
    public ISearcher<oType> TypeSearcher { get; private set; }
    public string GUID { get; set; } = "9D642CD7-063C-4CD0-BC31-0AA56919D7D9";

    public TypeNameFilter(string name, ISearcher<oType> typeSearcher)
    {
        TypeSearcher = typeSearcher;
        FilterValue = string.IsNullOrWhiteSpace(name) ? "Empty" : name;
    }

    public string TextValue => (string)FilterValue;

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
    /// Two filters with the same name but different searchers compare equal.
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
