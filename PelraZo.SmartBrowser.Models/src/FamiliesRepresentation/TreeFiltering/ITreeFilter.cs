namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering;

/// <summary>
/// A node of the family tree: the value families are grouped by and the text shown for it.
/// </summary>
public interface ITreeFilter<T>
{
    string TextValue { get; }

    object FilterValue { get; }
}
