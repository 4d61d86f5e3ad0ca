namespace PelraZo.Wpf.Hack;

/// <summary>
/// Referencing one type from each library makes the runtime load that assembly now, before code
/// that names it only indirectly (such as XAML) needs it.
/// </summary>
public static class PreloadHack {
    public static void Load() {
        // force load external assemblies referenced from the client code
        new Extensions.WpfStylesHack();
        // Each constructor call exists only for its load side effect, so removing a line can leave
        // that library unloaded.
        new PelraZo.Wpf.Styles.WpfStylesHack();
        new PelraZo.Wpf.Controls.Hack();
        new PelraZo.Wpf.Common.Hack();

        // force load Xceed Wpf Toolkit
        var integerUpDown = new Xceed.Wpf.Toolkit.IntegerUpDown();

        // force load TreeListViewControl
        var textChangedBehavior = new PelraZo.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

        // force load HelpWindow
        var helpItem = new HelpWindow.ToolTipModlessWindow.HelpItem();
    }
}
