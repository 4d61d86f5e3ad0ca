/*
 * Declares one public, non-static class that has no members or behavior.
 */
namespace PelraZo.Wpf.Extensions;

/// <summary>
/// With no declared constructor, only the implicit public parameterless one exists.
/// </summary>
public class WpfStylesHack
{
}
