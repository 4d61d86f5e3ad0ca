using Autodesk.Revit.DB;

namespace PelraZo.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Direction-sensitive: start matches start and end matches end.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
                && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
        }

        /// <summary>
        /// Returns null when Revit refuses the line (e.g. coinciding points), or throws when asked to.
        /// </summary>
        public static Line NewLine(XYZ p0, XYZ p1, bool throwException = false)
        {
            try
            {
                return Line.CreateBound(p0, p1);
            }
            catch
            {
                if (throwException)
                {
                    throw;
                }
            }
            return null;
        }

        public static Line NewLineBound(XYZ p0, XYZ p1)
        {
            return Line.CreateBound(p0, p1);
        }
    }
}
