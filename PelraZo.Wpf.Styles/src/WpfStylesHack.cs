/*
 * Load constructs and discards an instance, so calling it makes the runtime load this assembly.
 */
using System.Windows;

namespace PelraZo.Wpf.Styles
{
    public class WpfStylesHack
    {
        public WpfStylesHack()
        {
            
        }

        public static void Load()
        {
            var unused = new WpfStylesHack();
        }
    }
}
