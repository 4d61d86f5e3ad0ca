using System.IO;

namespace PelraZo.Utilities
{
    public static class InputOutputUtilities
    {
        /// <summary>
        /// False for a missing file and for a null or invalid path; never throws.
        /// </summary>
        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }
    }
}
