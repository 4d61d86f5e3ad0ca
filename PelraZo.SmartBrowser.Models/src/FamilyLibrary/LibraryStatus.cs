namespace PelraZo.SmartBrowser.Models.FamilyLibrary
{
    /// <summary>
    /// Update status of a library family.
    /// </summary>
    public enum LibraryStatus
    {
        None = 0
    }
}
