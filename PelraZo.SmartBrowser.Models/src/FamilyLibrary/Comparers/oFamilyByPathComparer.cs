/*
 * Treats two families as equal when their Path strings match exactly, case included; a null on
 * either side gives false.
 */
using System.Collections.Generic;

namespace PelraZo.SmartBrowser.Models.FamilyLibrary.Comparers {
    public class oFamilyByPathComparer : IEqualityComparer<oFamily>
    {
        public bool Equals(oFamily? x, oFamily? y)
        {
            return x != null && y != null && x.Path == y.Path;
        }

        public int GetHashCode(oFamily f)
        {
            return f.Path.GetHashCode();
        }
    }
}
