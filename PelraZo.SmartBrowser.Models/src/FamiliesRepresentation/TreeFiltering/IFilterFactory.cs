namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering;

/// <summary>
/// Makes the tree filters an item belongs to.
/// </summary>
public interface IFilterFactory<T>
{
    List<ITreeFilter<T>> Construct(T item);
}
