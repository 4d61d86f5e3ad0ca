/*
 * Constructs and discards one object per listed type, which makes the runtime load each type's
 * assembly when Load runs.
 */
namespace PelraZo.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // An exception from any of these constructors leaves Load at once, so the later lines
            // do not run.
            new PelraZo.Wpf.Extensions.WpfStylesPreload();
            new PelraZo.Wpf.Styles.WpfStylesPreload();

            new PelraZo.Wpf.Controls.Preload();
            new PelraZo.Wpf.Common.Preload();

            new Ac.WpfControls.IntegerUpDown();
            new PelraZo.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

            new PelraZo.HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
