/*
 * Tests geometry helpers on Revit lines, curves and splines: LineComparer equality, the rectangle
 * offset in CORvtUtilities.CheckRectangleLines, the CORvtCutLine round trip, XML serialization of
 * PelreLiaHermiteSpline, the empty cut precollector and ElbowUtils. The Outline helper builds
 * closed polygons from corner points and feeds the rectangle tests.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.UI;
using PelraZo.Geometry;
using PelraZo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using PelraZo.GeometryAnalyzer.Models;
using PelraZo.MepUtils;
using PelraZo.Revit.Extentions.Common.Openings.Serialization;
using Xunit;

namespace PelraZo.Tests
{
    public class GeometryTests
    {
        /// <summary>
        /// Line i runs from p[i] to p[(i + 1) % n], so the last line closes back to the first
        /// point. Four points give four sides, and three give a triangle.
        /// </summary>
        private static List<Line> Outline(params XYZ[] p) =>
            Enumerable.Range(0, p.Length).Select(i => Line.CreateBound(p[i], p[(i + 1) % p.Length])).ToList();

        [Fact]
        public void LineComparer_MatchesLinesByDirectedEndPoints()
        {
            var comparer = new LineComparer();
            Line line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
            Line same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
            Line unbound = Line.CreateUnbound(new XYZ(0, 0, 0), new XYZ(1, 0, 0));

            Assert.True(comparer.Equals(line, same));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
            // The reversed line has the same endpoints in the opposite order and is expected to be
            // unequal, so direction counts.
            Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(1, 2, 0), new XYZ(0, 0, 0))));
            // For an unbound line the comparer is expected to give the line's own hash code.
            Assert.Equal(unbound.GetHashCode(), comparer.GetHashCode(unbound));
        }

        [Fact]
        public void CheckRectangleLines_OffsetsA2By1RectangleIntoAClosedOutline()
        {
            List<Line> lines = Outline(new XYZ(0, 0, 0), new XYZ(2, 0, 0), new XYZ(2, 1, 0), new XYZ(0, 1, 0));
            // The corners are the 2 by 1 rectangle pushed out by 0.5 on every side, so x spans
            // -0.5 to 2.5 and y spans -0.5 to 1.5.
            XYZ[] corners = { new XYZ(-0.5, -0.5, 0), new XYZ(2.5, -0.5, 0), new XYZ(2.5, 1.5, 0), new XYZ(-0.5, 1.5, 0) };
            var curves = new CurveArray();

            Assert.True(CORvtUtilities.CheckRectangleLines(null, lines, 0.5, ref curves));

            // The first offset line is that of lines[3], then lines[0] to lines[2] follow.
            Assert.Equal(4, curves.Size);
            for (int i = 0; i < 4; i++)
            {
                // Curve i runs from corners[(i + 3) % 4] to corners[i]. For i = 0 that is (-0.5,
                // 1.5) down to (-0.5, -0.5), the offset left side.
                Assert.True(curves.get_Item(i).GetEndPoint(0).IsAlmostEqualTo(corners[(i + 3) % 4]));
                Assert.True(curves.get_Item(i).GetEndPoint(1).IsAlmostEqualTo(corners[i]));
            }
        }

        [Theory]
        [InlineData(3, 0.0)]
        [InlineData(4, 0.5)]
        public void CheckRectangleLines_RefusesAnythingButAFourLineRectangle(int count, double skew)
        {
            // With a skew of 0.5 the top edge slides right, turning the rectangle into a
            // parallelogram whose angles are not right angles.
            XYZ[] p = { new XYZ(0, 0, 0), new XYZ(2, 0, 0), new XYZ(2 + skew, 1, 0), new XYZ(skew, 1, 0) };
            var curves = new CurveArray();

            // The three-point row gives only three lines, and the skewed row gives four lines that
            // do not form a rectangle. Both must be refused.
            Assert.False(CORvtUtilities.CheckRectangleLines(null, Outline(p.Take(count).ToArray()), 0.5, ref curves));
        }

        [Fact]
        public void CORvtCutLine_ConvertsToAndFromARevitLine()
        {
            Line line = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(4, 5, 6));

            // The casts of null pick which GetGeometryLine overload is called.
            Line back = new CORvtCutLine(line).GetGeometryLine((UIApplication)null);

            Assert.True(back.GetEndPoint(0).IsAlmostEqualTo(line.GetEndPoint(0)));
            Assert.True(back.GetEndPoint(1).IsAlmostEqualTo(line.GetEndPoint(1)));
            // Coincident endpoints make a zero-length line, which is expected to come back as null
            // rather than throw.
            Assert.Null(new CORvtCutLine(new XYZ(1, 1, 1), new XYZ(1, 1, 1)).GetGeometryLine((Document)null));
        }

        [Fact]
        public void PelreLiaHermiteSpline_SurvivesXmlAndConvertsBackToASpline()
        {
            var points = new List<XYZ> { new XYZ(0, 0, 0), new XYZ(1, 2, 0), new XYZ(3, 1, 0.5) };
            var serializer = new XmlSerializer(typeof(PelreLiaHermiteSpline));
            var text = new StringWriter();
            // The periodic flag is set on creation so the round trip can show it survives
            // serialization.
            serializer.Serialize(text, new PelreLiaHermiteSpline(HermiteSpline.Create(points, true)));

            var read = (PelreLiaHermiteSpline)serializer.Deserialize(new StringReader(text.ToString()));
            HermiteSpline spline = read.GetHermiteSpline(null);

            Assert.True(spline.IsPeriodic);
            // Control points are compared as their ToString text, so they match on their formatted
            // form rather than through XYZ equality.
            Assert.Equal(points.Select(p => p.ToString()), spline.ControlPoints.Select(p => p.ToString()));
        }

        [Fact]
        public void CutsPrecollectorEmpty_YieldsNoCuts()
        {
            var collector = new CutsPrecollectorEmpty();

            List<CutInfo> cuts = collector.CollectPossibleCuts(null, new List<FaceInfo>());

            Assert.Empty(cuts);
            // A second call, even with null arguments, is expected to return the very same list
            // instance.
            Assert.Same(cuts, collector.CollectPossibleCuts(null, null));
        }

        [Theory]
        [InlineData(PartType.Elbow, true)]
        [InlineData(PartType.Undefined, false)]
        public void ElbowUtils_IsElbowOnlyForElbowFittings(PartType partType, bool expected)
        {
            // Only the MEPModel's PartType differs between rows, so it alone decides the result.
            var fitting = new FamilyInstance { MEPModel = new MechanicalFitting { PartType = partType } };

            Assert.Equal(expected, ElbowUtils.IsElbow(fitting));
        }
    }
}
