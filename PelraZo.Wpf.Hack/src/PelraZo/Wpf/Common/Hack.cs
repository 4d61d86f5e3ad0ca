namespace PelraZo.Wpf.Common;

/// <summary>
/// Created by PreloadHack for its load side effect; it has no members.
/// </summary>
public class Hack
{
}
