/*
 * Looks up a localized text by key; a missing key gives defaultText, or the key itself when
 * defaultText is null or empty.
 */
namespace PelraZo.Revit.Extentions.Utilities;

public static class TranslationUtilities
{
    public static string GetText(string key, string defaultText)
    {
        return Ac.Mui.Localization.GetString(key, defaultText);
    }
}
