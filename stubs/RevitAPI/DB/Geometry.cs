// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: points, vectors, lines and splines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        private const double Tolerance = 1e-9;

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);

        public XYZ Normalize()
        {
            double length = GetLength();
            return length < Tolerance ? new XYZ(0, 0, 0) : new XYZ(X / length, Y / length, Z / length);
        }

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

        public double AngleTo(XYZ other)
        {
            double lengths = GetLength() * other.GetLength();
            if (lengths < Tolerance)
            {
                return 0.0;
            }

            return Math.Acos(Math.Max(-1.0, Math.Min(1.0, DotProduct(other) / lengths)));
        }

        public double DistanceTo(XYZ other) => (this - other).GetLength();

        public bool IsAlmostEqualTo(XYZ other) =>
            Math.Abs(X - other.X) <= Tolerance && Math.Abs(Y - other.Y) <= Tolerance && Math.Abs(Z - other.Z) <= Tolerance;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:0.000000000}, {1:0.000000000}, {2:0.000000000})", X, Y, Z);

        public static XYZ operator +(XYZ left, XYZ right) => new XYZ(left.X + right.X, left.Y + right.Y, left.Z + right.Z);

        public static XYZ operator -(XYZ left, XYZ right) => new XYZ(left.X - right.X, left.Y - right.Y, left.Z - right.Z);

        public static XYZ operator *(XYZ left, double value) => new XYZ(left.X * value, left.Y * value, left.Z * value);
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
    }

    public class Line : Curve
    {
        /// <summary>Shortest curve Revit accepts (in feet).</summary>
        private const double ShortCurveTolerance = 0.00256026455729167;
        private const double Tolerance = 1e-9;
        private readonly XYZ start;
        private readonly XYZ end;
        private readonly bool isBound;

        private Line(XYZ start, XYZ end, bool isBound)
        {
            this.start = start;
            this.end = end;
            this.isBound = isBound;
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            if (endpoint1.DistanceTo(endpoint2) < ShortCurveTolerance)
            {
                throw new ArgumentException("Curve length is too small for Revit's tolerance.");
            }

            return new Line(endpoint1, endpoint2, true);
        }

        public static Line CreateUnbound(XYZ origin, XYZ direction)
        {
            if (direction.GetLength() < Tolerance)
            {
                throw new ArgumentException("The direction is zero.", nameof(direction));
            }

            // In Revit the unbound line keeps this origin and direction. Here both are dropped
            // after the zero-length check, so the line has no geometry to query.
            return new Line(null, null, false);
        }

        public override XYZ GetEndPoint(int index)
        {
            if (!isBound)
            {
                throw new InvalidOperationException("The curve is unbound.");
            }

            switch (index)
            {
                case 0:
                    return start;
                case 1:
                    return end;
                default:
                    throw new ArgumentOutOfRangeException(nameof(index));
            }
        }
    }

    public class HermiteSpline : Curve
    {
        /// <summary>
        /// Only the points and the periodic flag are kept. Unlike Revit's spline, no shape or
        /// tangents are computed, so only the end points can be read.
        /// </summary>
        private HermiteSpline(IList<XYZ> controlPoints, bool periodic)
        {
            ControlPoints = controlPoints.ToList();
            IsPeriodic = periodic;
        }

        public IList<XYZ> ControlPoints { get; }

        public bool IsPeriodic { get; }

        public static HermiteSpline Create(IList<XYZ> controlPoints, bool periodic)
        {
            if (controlPoints == null || controlPoints.Count < 2)
            {
                throw new ArgumentException("At least two control points are needed.", nameof(controlPoints));
            }

            return new HermiteSpline(controlPoints, periodic);
        }

        public override XYZ GetEndPoint(int index)
        {
            switch (index)
            {
                case 0:
                    return ControlPoints[0];
                case 1:
                    return IsPeriodic ? ControlPoints[0] : ControlPoints[ControlPoints.Count - 1];
                default:
                    throw new ArgumentOutOfRangeException(nameof(index));
            }
        }
    }

    public class CurveArray
    {
        private readonly List<Curve> curves = new List<Curve>();

        public int Size => curves.Count;

        public Curve get_Item(int index) => curves[index];

        public void Append(Curve curve) => curves.Add(curve);
    }

    /// <summary>
    /// This class is empty in the stub; Revit's Reference carries members such as the id of the
    /// referenced element.
    /// </summary>
    public class Reference
    {
    }
}
