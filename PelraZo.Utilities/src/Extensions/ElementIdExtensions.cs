/*
 * Returns the 64-bit Value of a Revit ElementId; a null id throws.
 */
using Autodesk.Revit.DB;

namespace PelraZo.Utilities.Extensions
{
    public static class ElementIdExtensions
    {
        public static long IntOrLong(this ElementId id)
        {
            return id.Value;
        }
    }
}
