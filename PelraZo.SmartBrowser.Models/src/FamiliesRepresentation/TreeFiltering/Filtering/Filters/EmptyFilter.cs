/*
 * Catch-all filter that accepts every item, shows the localised word "All", and has no parent
 * filter. Its GUID comes from the repository's EmptyFilterGuid constant. Equality and hashing use
 * only the display text.
 */
using PelraZo.CollectionExtensions;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Repositories;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.SmartBrowser.Mui;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters;

public class EmptyFilter<T> : ITreeFilter<T>, IEquatable<ITreeFilter<T>>
{
    public ISearcher<oType> TypeSearcher { get; private set; }
    public string TextValue => SmartBrowserMui.GetString("labelAll", "All");
    /// <summary>
    /// FilterValue is a fixed -1.
    /// </summary>
    public object FilterValue => -1;

    public string GUID { get; set; } = FilterFactoryDisplayModelRepository.EmptyFilterGuid;

    public bool Belongs(T item)
    {
        return true;
    }

    public Maybe<ITreeFilter<T>> GetSuperFilter()
    {
        return Maybe<ITreeFilter<T>>.None();
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as ITreeFilter<T>);
    }

    /// <summary>
    /// It compares only TextValue, so it also equals any other filter whose text is the same
    /// localised word. A null argument gives false.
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
