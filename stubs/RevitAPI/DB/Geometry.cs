// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: points, vectors, lines, splines and intersections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        private const double Tolerance = 1e-9;

        public XYZ()
            : this(0, 0, 0)
        {
        }

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static XYZ Zero { get; } = new XYZ(0, 0, 0);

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

        public XYZ CrossProduct(XYZ other) =>
            new XYZ(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);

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

        public bool IsAlmostEqualTo(XYZ other) => IsAlmostEqualTo(other, Tolerance);

        public bool IsAlmostEqualTo(XYZ other, double tolerance) =>
            Math.Abs(X - other.X) <= tolerance && Math.Abs(Y - other.Y) <= tolerance && Math.Abs(Z - other.Z) <= tolerance;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:0.000000000}, {1:0.000000000}, {2:0.000000000})", X, Y, Z);

        public static XYZ operator +(XYZ left, XYZ right) => new XYZ(left.X + right.X, left.Y + right.Y, left.Z + right.Z);

        public static XYZ operator -(XYZ left, XYZ right) => new XYZ(left.X - right.X, left.Y - right.Y, left.Z - right.Z);

        public static XYZ operator -(XYZ value) => new XYZ(-value.X, -value.Y, -value.Z);

        public static XYZ operator *(XYZ left, double value) => new XYZ(left.X * value, left.Y * value, left.Z * value);

        public static XYZ operator *(double value, XYZ right) => right * value;

        public static XYZ operator /(XYZ left, double value) => new XYZ(left.X / value, left.Y / value, left.Z / value);
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);

        public abstract bool IsBound { get; }
    }

    public class Line : Curve
    {
        /// <summary>Shortest curve Revit accepts (in feet).</summary>
        private const double ShortCurveTolerance = 0.00256026455729167;
        private const double Tolerance = 1e-9;
        private readonly XYZ start;
        private readonly XYZ end;
        private readonly bool isBound;

        private Line(XYZ origin, XYZ direction, XYZ start, XYZ end, bool isBound)
        {
            Origin = origin;
            Direction = direction;
            this.start = start;
            this.end = end;
            this.isBound = isBound;
        }

        public XYZ Origin { get; }

        /// <summary>Unit direction of the line.</summary>
        public XYZ Direction { get; }

        public override bool IsBound => isBound;

        public double Length => isBound ? start.DistanceTo(end) : double.PositiveInfinity;

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            if (endpoint1.DistanceTo(endpoint2) < ShortCurveTolerance)
            {
                throw new ArgumentException("Curve length is too small for Revit's tolerance.");
            }

            return new Line(endpoint1, (endpoint2 - endpoint1).Normalize(), endpoint1, endpoint2, true);
        }

        public static Line CreateUnbound(XYZ origin, XYZ direction)
        {
            if (direction.GetLength() < Tolerance)
            {
                throw new ArgumentException("The direction is zero.", nameof(direction));
            }

            return new Line(origin, direction.Normalize(), null, null, false);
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

        public SetComparisonResult Intersect(Curve curve) => Intersect(curve, out _);

        public SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
        {
            resultArray = null;
            if (!(curve is Line other))
            {
                throw new NotSupportedException("Only line/line intersection is supported.");
            }

            XYZ offset = other.Origin - Origin;
            XYZ cross = Direction.CrossProduct(other.Direction);
            double crossLengthSquared = cross.DotProduct(cross);
            if (crossLengthSquared < Tolerance)
            {
                return IntersectParallel(other, offset);
            }

            // Parameters (along unit directions) of the closest points of the two carrier lines.
            double t = offset.CrossProduct(other.Direction).DotProduct(cross) / crossLengthSquared;
            double u = offset.CrossProduct(Direction).DotProduct(cross) / crossLengthSquared;
            XYZ point = Origin + Direction * t;
            XYZ otherPoint = other.Origin + other.Direction * u;
            if (point.DistanceTo(otherPoint) > Tolerance * 1e3 || !Contains(t) || !other.Contains(u))
            {
                return SetComparisonResult.Disjoint;
            }

            resultArray = new IntersectionResultArray();
            resultArray.Append(new IntersectionResult(point));
            return SetComparisonResult.Overlap;
        }

        private SetComparisonResult IntersectParallel(Line other, XYZ offset)
        {
            XYZ distance = offset - Direction * offset.DotProduct(Direction);
            if (distance.GetLength() > Tolerance * 1e3)
            {
                return SetComparisonResult.Disjoint;
            }

            // Collinear: compare the extents along this line's direction.
            double thisMin = isBound ? 0.0 : double.NegativeInfinity;
            double thisMax = isBound ? Length : double.PositiveInfinity;
            double otherMin = double.NegativeInfinity;
            double otherMax = double.PositiveInfinity;
            if (other.isBound)
            {
                double a = Parameter(other.start);
                double b = Parameter(other.end);
                otherMin = Math.Min(a, b);
                otherMax = Math.Max(a, b);
            }

            const double eps = 1e-6;
            if (otherMin > thisMax + eps || otherMax < thisMin - eps)
            {
                return SetComparisonResult.Disjoint;
            }

            bool sameStart = Same(thisMin, otherMin, eps);
            bool sameEnd = Same(thisMax, otherMax, eps);
            if (sameStart && sameEnd)
            {
                return SetComparisonResult.Equal;
            }

            if (otherMin >= thisMin - eps && otherMax <= thisMax + eps)
            {
                return SetComparisonResult.Superset;
            }

            if (thisMin >= otherMin - eps && thisMax <= otherMax + eps)
            {
                return SetComparisonResult.Subset;
            }

            return SetComparisonResult.Overlap;
        }

        private static bool Same(double a, double b, double eps) =>
            double.IsInfinity(a) || double.IsInfinity(b) ? a.Equals(b) : Math.Abs(a - b) <= eps;

        private double Parameter(XYZ point) => (point - Origin).DotProduct(Direction);

        private bool Contains(double parameter) =>
            !isBound || (parameter >= -Tolerance * 1e3 && parameter <= Length + Tolerance * 1e3);
    }

    public class HermiteSpline : Curve
    {
        private HermiteSpline(IList<XYZ> controlPoints, bool periodic)
        {
            ControlPoints = controlPoints.ToList();
            IsPeriodic = periodic;
        }

        public IList<XYZ> ControlPoints { get; }

        public bool IsPeriodic { get; }

        public override bool IsBound => true;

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

    public class CurveArray : IEnumerable
    {
        private readonly List<Curve> curves = new List<Curve>();

        public int Size => curves.Count;

        public bool IsEmpty => curves.Count == 0;

        public Curve get_Item(int index) => curves[index];

        public void Append(Curve curve) => curves.Add(curve);

        public IEnumerator GetEnumerator() => curves.GetEnumerator();
    }

    public class IntersectionResult
    {
        public IntersectionResult(XYZ point)
        {
            XYZPoint = point;
        }

        public XYZ XYZPoint { get; }
    }

    public class IntersectionResultArray : IEnumerable
    {
        private readonly List<IntersectionResult> results = new List<IntersectionResult>();

        public int Size => results.Count;

        public bool IsEmpty => results.Count == 0;

        public IntersectionResult get_Item(int index) => results[index];

        public void Append(IntersectionResult result) => results.Add(result);

        public IEnumerator GetEnumerator() => results.GetEnumerator();
    }

    public class Reference
    {
        public Reference(Element element)
        {
            ElementId = element?.Id ?? ElementId.InvalidElementId;
        }

        public ElementId ElementId { get; }
    }
}
