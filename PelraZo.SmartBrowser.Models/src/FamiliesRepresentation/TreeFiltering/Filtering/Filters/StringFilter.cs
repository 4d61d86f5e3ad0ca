/*
 * Filter keyed by a plain name, with no parent filter. A null or whitespace name becomes "Empty",
 * so blank names group together with a literal "Empty". Equality and hashing use the text only,
 * which is case-sensitive.
 */
using PelraZo.CollectionExtensions;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching;
using PelraZo.SmartBrowser.Models.FamilyLibrary;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters;

public class StringFilter<T> : ITreeFilter<T>, IEquatable<ITreeFilter<T>>
{
    public ISearcher<oType> TypeSearcher { get; private set; }
    public string GUID { get; set; } = "78623825-8964-4FC6-88C4-37DA069DD1DA";

    public StringFilter(string name)
    {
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
    /// It equals any filter kind that has the same text, a TypeNameFilter for example. A null
    /// argument gives false.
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
