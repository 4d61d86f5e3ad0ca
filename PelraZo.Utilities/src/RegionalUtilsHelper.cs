using System.Runtime.InteropServices;

namespace PelraZo.Utilities
{
    public static class RegionalUtilsHelper
    {
        private const int GEOCLASS_NATION = 16;

        [DllImport("kernel32.dll")]
        private static extern int GetUserGeoID(int geoClass);

        /// <summary>
        /// The Windows geographical location (GeoID) of the user's machine, e.g. 176 for the
        /// Netherlands. Throws where kernel32 is not available.
        /// </summary>
        public static int GetMachineCurrentLocationGeoID()
        {
            return GetUserGeoID(GEOCLASS_NATION);
        }
    }
}
