using System;
using System.Linq;
using System.Text;
using System.Xml;

namespace PelraZo.Utilities.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Removes the characters an XML document cannot hold (control characters other than tab,
        /// line feed and carriage return). A null string throws.
        /// </summary>
        public static string RemoveSpecialCharacters(this string s)
        {
            return new string(s.Where(c => char.IsSurrogate(c) || XmlConvert.IsXmlChar(c)).ToArray());
        }

        public static bool CaseNotSensitiveEquality(this string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// "DuctFitting" becomes "Duct Fitting"; a run of capitals stays together ("HVACZones" becomes
        /// "HVAC Zones").
        /// </summary>
        public static string AddSpacesBeforeUppers(this string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return s;
            }

            var sb = new StringBuilder(s.Length * 2);
            sb.Append(s[0]);
            for (int i = 1; i < s.Length; i++)
            {
                if (char.IsUpper(s[i]) && s[i - 1] != ' ' &&
                    (char.IsLower(s[i - 1]) || (i + 1 < s.Length && char.IsUpper(s[i - 1]) && char.IsLower(s[i + 1]))))
                {
                    sb.Append(' ');
                }

                sb.Append(s[i]);
            }

            return sb.ToString();
        }
    }
}
