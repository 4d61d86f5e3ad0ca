namespace PelraZo.Wpf.Common
{
    /// <summary>
    /// Created by the preloader so that its assembly is loaded; it has no members.
    /// </summary>
    public class Preload
    {
    }
}
