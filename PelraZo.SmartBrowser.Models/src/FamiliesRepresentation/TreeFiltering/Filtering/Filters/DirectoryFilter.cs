/*
 * Groups families by folder, and can climb to parent folders until it reaches the library root.
 * The display text is the last folder name, or "Cloud" for URLs. It is cached in a static
 * dictionary keyed by path, shared by all instances with the same T. Equality and hashing both
 * compare root, path and display text, ignoring case and surrounding spaces.
 */
using PelraZo.CollectionExtensions;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching;
using PelraZo.SmartBrowser.Models.FamilyLibrary;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters;

public class DirectoryFilter<T> : ITreeFilter<T>, IEquatable<ITreeFilter<T>>
{
    public ISearcher<oType> TypeSearcher { get; private set; }
    public string RootDirectory { get; set; }
    /// <summary>
    /// Every DirectoryFilter carries this same fixed GUID by default.
    /// </summary>
    public string GUID { get; set; } = "FE180998-2F71-41B9-BC0E-AC417AB21C8C";
    public DirectoryFilter(string directory, string rootDirectory)
    {
        // FilterValue must never be null, because TextValue, Equals and GetSuperFilter all cast it
        // and use it as a string.
        if (directory == null)
            throw new ArgumentNullException(nameof(directory));

        FilterValue = directory;
        RootDirectory = rootDirectory;
    }

    public object FilterValue { get; private set; }

    /// <summary>
    /// The cache is looked up first. On a miss, the name is worked out once and stored even if it
    /// failed, so failures come back as an empty string afterwards.
    /// </summary>
    public string TextValue
    {
        get
        {
            string folderName = string.Empty;

            try
            {
                if (!_filterValues.TryGetValue((string)FilterValue, out folderName))
                {
                    try
                    {
                        // "Cloud" is the marker set by DirectoryFilterFactory for URL paths. For
                        // C:\Lib\Doors, the name is Doors.
                        if ((string)FilterValue == "Cloud" || Utilities.WebUtils.URLUtils.IsValidURL((string)FilterValue))
                            folderName = "Cloud";
                        else
                            folderName = new DirectoryInfo((string)FilterValue).Name;
                    }
                    catch { }

                    _filterValues.Add((string)FilterValue, folderName ?? string.Empty);
                }
            }
            catch (Exception) { }

            return folderName;
        }
    }

    /// <summary>
    /// Returns None when the path is not an existing directory, which includes "Cloud". For
    /// C:\Lib\Doors with root C:\Lib, it returns C:\Lib, and C:\Lib itself returns None. The root
    /// test compares FullName exactly, so a difference in case or a trailing separator does not
    /// stop the climb.
    /// </summary>
    public Maybe<ITreeFilter<T>> GetSuperFilter()
    {
        if (Directory.Exists((string)FilterValue))
        {
            DirectoryInfo directoryInfo = new DirectoryInfo((string)FilterValue);
            DirectoryInfo parentFolder = Directory.GetParent((string)FilterValue);

            if (parentFolder != null && RootDirectory != directoryInfo.FullName)
                return Maybe<ITreeFilter<T>>.Some(new DirectoryFilter<T>(parentFolder.FullName, RootDirectory));
        }

        return Maybe<ITreeFilter<T>>.None();
    }

    public override string ToString()
    {
        return TextValue;
    }

    // Static dictiioonary, for having the name value a bit more readable
    private static Dictionary<string, string> _filterValues = new Dictionary<string, string>();

    public override bool Equals(object obj)
    {
        return Equals(obj as ITreeFilter<T>);
    }

    /// <summary>
    /// Any other filter type never matches, because this FilterValue is never null while the other
    /// side yields null. A null argument also gives false.
    /// </summary>
    public bool Equals(ITreeFilter<T> other)
    {
        var rootDir = RootDirectory?.Trim().ToLower() == (other as DirectoryFilter<T>)?.RootDirectory?.Trim().ToLower();
        var filterValues = (FilterValue as string)?.Trim().ToLower() == ((other as DirectoryFilter<T>)?.FilterValue as string)?.Trim().ToLower();
        var textValue = TextValue?.Trim().ToLower() == other?.TextValue?.Trim().ToLower();

        return rootDir && filterValues && textValue;
    }

    /// <summary>
    /// It hashes the same three normalised values that Equals compares, so filters that compare
    /// equal get the same hash.
    /// </summary>
    public override int GetHashCode()
    {
        return $"{RootDirectory?.Trim().ToLower()}-{(FilterValue as string)?.Trim().ToLower()}-{TextValue?.Trim().ToLower()}".GetHashCode();
    }
}
