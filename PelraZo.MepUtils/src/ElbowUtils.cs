/*
 * Reports whether a Revit family instance is an elbow fitting, returning false rather than
 * throwing for any input.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using System;

namespace PelraZo.MepUtils
{
    public class ElbowUtils
    {
        public static bool IsElbow(FamilyInstance fi)
        {
            try
            {
                if (fi != null && fi.MEPModel is MechanicalFitting fitting && fitting.PartType == PartType.Elbow)
                {
                    return true;
                }
            }
            catch (Exception) { }
            // Null instances, non-mechanical models, other part types and swallowed exceptions all
            // end here.
            return false;
        }
    }
}
