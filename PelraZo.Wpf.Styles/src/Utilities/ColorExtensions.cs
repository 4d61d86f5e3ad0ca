/*
 * Wraps a WPF color in a new, unfrozen solid brush on each call.
 */
using System.Windows.Media;

namespace PelraZo.Wpf.Styles.Utilities
{
    public static class ColorExtensions
    {
        public static SolidColorBrush SolidColorBrushFromColor(this Color color)
        {
            return new SolidColorBrush(color);
        }
    }
}
