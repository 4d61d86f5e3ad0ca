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
                    // The last line is paired with lines[0] first, so the output starts with the
                    // offset of lines[3] and then follows lines 0 to 2.
                    if (GetOffsetLine(uiApp, normal, lines[lines.Count - 1], lines[0], offset, out Line offsetLine))
                    {
                        curveArray.Append(offsetLine);
                        for (int i = 0; i < lines.Count - 1; i++)
                        {
                            offsetLine = null;
                            if (!GetOffsetLine(uiApp, normal, lines[i], lines[i + 1], offset, out offsetLine))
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
        /// lengthens it by offset at both ends, so it runs between the corners of the offset
        /// outline. Returns the offset line with line0's direction.
        /// </summary>
        private static bool GetOffsetLine(UIApplication uiApp, XYZ normal, Line line0, Line line1, double offset, out Line offsetLine)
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
                XYZ n = directionVector2 * -1.0 * offset;
                offsetLine = LineUtils.NewLineBound(endPoint + n - directionVector * offset, endPoint2 + n + directionVector * offset);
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
