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
                XYZ start0 = CurveUtils.GetEndPoint(line0, 0);
                XYZ end0 = CurveUtils.GetEndPoint(line0, 1);
                XYZ start1 = CurveUtils.GetEndPoint(line1, 0);
                XYZ end1 = CurveUtils.GetEndPoint(line1, 1);
                XYZ direction0 = (end0 - start0).Normalize();
                XYZ direction1 = (end1 - start1).Normalize();
                // Corner test with a 0.001 tolerance per axis: line0 must end where line1 begins.
                if (Math.Abs(start1.X - end0.X) > 0.001 || Math.Abs(start1.Y - end0.Y) > 0.001 || Math.Abs(start1.Z - end0.Z) > 0.001)
                {
                    return false;
                }
                // The two edges must be perpendicular, meaning the angle is within 0.001 rad of
                // pi/2.
                if (Math.Abs(direction0.AngleTo(direction1) - 1.5707963267948966) > 0.001)
                {
                    return false;
                }
                // Shifting by -offset along line1's direction moves line0 away from line1. For a
                // positive offset, a counter-clockwise outline grows outward.
                XYZ shift = direction1 * -1.0 * offset;
                offsetLine = LineUtils.NewLineBound(start0 + shift - direction0 * offset, end0 + shift + direction0 * offset);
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
