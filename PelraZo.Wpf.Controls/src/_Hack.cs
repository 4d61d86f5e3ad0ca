/*
 * Declares two empty public classes with no members or behavior.
 */
namespace PelraZo.Wpf.Controls
{
  public class WpfControlsHack { }

  public class Hack { }
}
