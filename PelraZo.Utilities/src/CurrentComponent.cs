namespace PelraZo.Utilities
{
    /// <summary>
    /// The installed component the code runs as; null while it is not known.
    /// </summary>
    public static class CurrentComponent
    {
        public static InstalledComponentInfo InstalledComponent { get; }
    }

    public class InstalledComponentInfo
    {
        public InstalledComponentInfo(string libraryLocation)
        {
            LibraryLocation = libraryLocation;
        }

        public string LibraryLocation { get; }
    }
}
