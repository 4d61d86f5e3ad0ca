namespace PelraZo.Wpf.Styles;

/// <summary>
/// A set of theme resources; it has no members.
/// </summary>
public interface IThemeResources
{
}
