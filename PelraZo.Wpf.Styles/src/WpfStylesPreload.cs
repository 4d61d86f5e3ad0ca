namespace PelraZo.Wpf.Styles
{
    /// <summary>
    /// Created by the preloader so that this assembly is loaded; it has no members.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
