using Autodesk.Revit.DB;

namespace PelraZo.Revit.UnitUtilities.HelperUtilities
{
    public static class UnitTypeEnumerator
    {
        /// <summary>
        /// The first measurable spec the display unit is valid for; an empty id when there is none.
        /// </summary>
        public static ForgeTypeId GetUnitType(ForgeTypeId displayUnit)
        {
            if (displayUnit == null || displayUnit.Empty())
            {
                return new ForgeTypeId();
            }

            foreach (var spec in UnitUtils.GetAllMeasurableSpecs())
            {
                if (UnitUtils.IsValidUnit(spec, displayUnit))
                {
                    return spec;
                }
            }

            return new ForgeTypeId();
        }
    }
}
