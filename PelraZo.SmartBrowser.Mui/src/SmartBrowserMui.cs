/*
 * Forwards localization calls to Ac.Mui.Localization, passing the executing assembly as the string
 * source for lookups.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PelraZo.SmartBrowser.Mui;

public static class SmartBrowserMui
{
    /// <summary>
    /// NoInlining keeps GetExecutingAssembly returning this assembly, not a caller it could
    /// otherwise be inlined into.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "") => Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);

    public static void SetControlsText(Control container) => Ac.Mui.Localization.SetControlsText(container);
}
