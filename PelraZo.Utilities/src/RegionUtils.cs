using System.Globalization;

namespace PelraZo.Utilities
{
    public static class RegionUtils
    {
        /// <summary>
        /// The two-letter ISO language code of the user interface culture, e.g. "nl".
        /// </summary>
        public static string GetCurrentCultureInfoTwoLettersForLanguageSet()
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        }
    }
}
