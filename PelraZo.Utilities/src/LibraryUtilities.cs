using System;
using System.IO;

namespace PelraZo.Utilities
{
    public static class LibraryUtilities
    {
        /// <summary>
        /// The given library location when it is set, else the default library folder under the
        /// common application data folder (not created here). Never null.
        /// </summary>
        public static string GetInstalledLibraryLocation(string libraryLocation)
        {
            if (!string.IsNullOrEmpty(libraryLocation))
            {
                return libraryLocation;
            }

            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PelraZo", "SmartBrowser", "Library");
        }
    }
}
