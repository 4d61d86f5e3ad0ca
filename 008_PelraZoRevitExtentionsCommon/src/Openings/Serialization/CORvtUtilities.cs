namespace PelraZo.Revit.Extentions.Common.Openings.Serialization
{
    using PelraZo.Geometry;
    using PelraZo.Utilities;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Geometry helpers for serialized opening outlines.
    /// </summary>
    public class CORvtUtilities
    {

        /// <summary>
        /// Offsets a closed four-line outline by the given distance and appends the results to
        /// curveArray. Lines must be in order, each end meeting the next start at a right angle.
        /// Returns false for any other count or shape; on failure curveArray may already hold some
        /// lines.
        /// </summary>
        public static bool CheckRectangleLines(UIApplication uiApp, List<Line> lines, double offset, ref CurveArray curveArray)
        {
            try
            {
                XYZ normal = new(0.0, 0.0, -1.0);
                if (lines.Count == 4)
                {
                    // Unbound guide lines through the corners at the start and end of lines[0],
                    // each pointing along a diagonal. Each offset edge is clipped where it crosses
                    // these two guides.
                    Line line10 = LineUtils.NewLineUnbound(CurveUtils.GetEndPoint(lines[0], 0), (CurveUtils.GetEndPoint(lines[0], 0) - CurveUtils.GetEndPoint(lines[1], 1)).Normalize());
                    Line line11 = LineUtils.NewLineUnbound(CurveUtils.GetEndPoint(lines[0], 1), (CurveUtils.GetEndPoint(lines[0], 1) - CurveUtils.GetEndPoint(lines[2], 1)).Normalize());
                    // The last line is paired with lines[0] first, so the output starts with the
                    // offset of lines[0] and then follows lines 1 to 3.
                    if (GetOffsetLine(uiApp, normal, lines[lines.Count - 1], lines[0], offset, line10, line11, out Line offsetLine))
                    {
                        curveArray.Append(offsetLine);
                        for (int i = 0; i < lines.Count - 1; i++)
                        {
                            offsetLine = null;
                            if (!GetOffsetLine(uiApp, normal, lines[i], lines[i + 1], offset, line10, line11, out offsetLine))
                            {
                                return false;
                            }
                            curveArray.Append(offsetLine);
                        }
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Offsets line0 by -offset along the direction of line1, the edge that follows it, and
        /// clips the result at line10 and line11. Returns the offset line with line0's direction.
        /// </summary>
        private static bool GetOffsetLine(UIApplication uiApp, XYZ normal, Line line0, Line line1, double offset, Line line10, Line line11, out Line offsetLine)
        {
            try
            {
                offsetLine = null;
                XYZ endPoint = CurveUtils.GetEndPoint(line0, 0);
                XYZ endPoint2 = CurveUtils.GetEndPoint(line0, 1);
                XYZ endPoint3 = CurveUtils.GetEndPoint(line1, 0);
                XYZ endPoint4 = CurveUtils.GetEndPoint(line1, 1);
                XYZ directionVector = (endPoint2 - endPoint).Normalize();
                XYZ directionVector2 = (endPoint4 - endPoint3).Normalize();
                // Corner test with a 0.001 tolerance per axis: line0 must end where line1 begins.
                if (Math.Abs(endPoint3.X - endPoint2.X) > 0.001 || Math.Abs(endPoint3.Y - endPoint2.Y) > 0.001 || Math.Abs(endPoint3.Z - endPoint2.Z) > 0.001)
                {
                    return false;
                }
                // The two edges must be perpendicular, meaning the angle is within 0.001 rad of
                // pi/2.
                if (Math.Abs(directionVector.AngleTo(directionVector2) - 1.5707963267948966) > 0.001)
                {
                    return false;
                }
                // Shifting by -offset along line1's direction moves line0 away from line1. For a
                // positive offset, a counter-clockwise outline grows outward.
                Line line2 = LineUtils.NewLineUnbound(endPoint + directionVector2 * -1.0 * offset, directionVector);
                XYZ xYZ = null;
                XYZ xYZ2 = null;
                IntersectionResultArray resultArray;
                SetComparisonResult setComparisonResult = line2.Intersect(line10, out resultArray);
                // Parallel or missing crossings give a size other than 1 and are rejected.
                if (resultArray.Size != 1)
                {
                    return false;
                }
                IntersectionResultArray resultArray2;
                foreach (IntersectionResult item in resultArray)
                {
                    xYZ = item.XYZPoint;
                }
                resultArray = null;
                setComparisonResult = line2.Intersect(line11, out resultArray2);
                if (resultArray2.Size != 1)
                {
                    return false;
                }
                foreach (IntersectionResult item2 in resultArray2)
                {
                    xYZ2 = item2.XYZPoint;
                }
                // The clipped points may come out in either order, so the line is built to match
                // line0's direction. Equal points give a zero vector, which fails both checks.
                XYZ directionVector3 = (xYZ2 - xYZ).Normalize();
                if (directionVector.IsAlmostEqualTo(directionVector3))
                {
                    offsetLine = LineUtils.NewLineBound(xYZ, xYZ2);
                }
                else if (directionVector.IsAlmostEqualTo(directionVector3 * -1))
                {
                    offsetLine = LineUtils.NewLineBound(xYZ2, xYZ);
                }
                else
                {
                    offsetLine = null;
                    return false;
                }
            }
            catch
            {
                offsetLine = null;
                return false;
            }
            return true;
        }
    }
}
