/*
 * Load constructs an instance whose constructor calls Preloader.Load.
 */
using PelraZo.Wpf.Preload;

namespace PelraZo.SmartBrowser.Wpf.Styles;

public class SmartBrowserWpfStylesHack
{
    public SmartBrowserWpfStylesHack()
    {
        Preloader.Load();
    }

    public static void Load()
    {
        // The instance is discarded because only the constructor's call matters.
        var _ = new SmartBrowserWpfStylesHack();
    }
}
