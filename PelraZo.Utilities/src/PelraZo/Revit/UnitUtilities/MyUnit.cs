using Autodesk.Revit.DB;

namespace PelraZo.Revit.UnitUtilities
{
    public static class MyUnit
    {
        /// <summary>
        /// True for a spec that has units (length, area, angle...), false for null, empty or unitless specs.
        /// </summary>
        public static bool IsValidUnitType(ForgeTypeId spec)
        {
            return spec != null && !spec.Empty() && UnitUtils.IsMeasurableSpec(spec);
        }

        /// <summary>
        /// Converts a value in Revit's internal units to the display unit; a display unit that is
        /// not a unit leaves the value as it is.
        /// </summary>
        public static double CovertFromAPI(ForgeTypeId displayUnit, double apiValue)
        {
            if (displayUnit != null && UnitUtils.IsUnit(displayUnit))
            {
                return UnitUtils.ConvertFromInternalUnits(apiValue, displayUnit);
            }

            return apiValue;
        }
    }
}
