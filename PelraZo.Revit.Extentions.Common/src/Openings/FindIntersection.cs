/*
 * Declares the FindIntersection class, which has no members.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.UI;

namespace PelraZo.Revit.Extentions.Common.Openings
{
    public class FindIntersection
    {
    }
}
