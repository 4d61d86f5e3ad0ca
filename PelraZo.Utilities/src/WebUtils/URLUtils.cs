using System;

namespace PelraZo.Utilities.WebUtils
{
    public static class URLUtils
    {
        /// <summary>
        /// True for an absolute http or https address.
        /// </summary>
        public static bool IsValidURL(string text)
        {
            return Uri.TryCreate(text, UriKind.Absolute, out var uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }
    }
}
