/*
 * Stores a line segment as six public coordinates so it can be serialised and later rebuilt as a
 * Revit Line. Constructors copy the start point (end index 0) and end point (end index 1).
 * GetGeometryLine, GetP0 and GetP1 rebuild geometry from the fields and return null instead of
 * throwing.
 */
namespace PelraZo.Revit.Extentions.Common.Openings.Serialization
{
    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI;
    using PelraZo.Geometry;

    public class CORvtCutLine
    {

        public double X0;

        public double Y0;

        public double Z0;

        public double X1;

        public double Y1;

        public double Z1;

        /// <summary>
        /// Leaves all coordinates at zero; it is the parameterless form needed to create empty
        /// instances for serialisation.
        /// </summary>
        public CORvtCutLine()
        {
        }

        public CORvtCutLine(Line line)
            : this(CurveUtils.GetEndPoint(line, 0), CurveUtils.GetEndPoint(line, 1))
        {
        }

        public CORvtCutLine(XYZ p0, XYZ p1)
        {
            X0 = p0.X;
            Y0 = p0.Y;
            Z0 = p0.Z;
            X1 = p1.X;
            Y1 = p1.Y;
            Z1 = p1.Z;
        }

        /// <summary>
        /// The UIApplication argument is unused; this overload builds the same line as the Document
        /// one and returns null if LineUtils throws.
        /// </summary>
        public Line GetGeometryLine(UIApplication uiApp)
        {
            try
            {
                return LineUtils.NewLine(new XYZ(X0, Y0, Z0), new XYZ(X1, Y1, Z1), throwException: true);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// The Document argument is unused; the line runs from (X0,Y0,Z0) to (X1,Y1,Z1).
        /// </summary>
        public Line GetGeometryLine(Document doc)
        {
            try
            {
                return LineUtils.NewLine(new XYZ(X0, Y0, Z0), new XYZ(X1, Y1, Z1), throwException: true);
            }
            catch
            {
            }
            return null;
        }

        public XYZ GetP0()
        {
            try
            {
                return new XYZ(X0, Y0, Z0);
            }
            catch
            {
            }
            return null;
        }

        public XYZ GetP1()
        {
            try
            {
                return new XYZ(X1, Y1, Z1);
            }
            catch
            {
            }
            return null;
        }
    }
}
