/*
 * Compares Revit lines for hashed collections: equality is delegated to LineUtils.AreLinesEqual,
 * and hashing concatenates both endpoint strings.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PelraZo.Geometry
{
    // Klasa do porównywania linii, uwzględniając ich kierunek
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // Start point text precedes end point text.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // If reading an endpoint throws, the object's own hash is used instead.
            return obj.GetHashCode();
        }
    }
}
