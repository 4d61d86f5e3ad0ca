/*
 * Serialisable form of a Revit HermiteSpline: the periodic flag plus control points copied into
 * PelreLiaCutPoint objects. GetHermiteSpline turns the stored points back into XYZ values and
 * creates a new spline from them.
 */
namespace PelraZo.Revit.Extentions.Common.Openings.Serialization
{
    using PelraZo.Revit.Extentions.Serialization;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI;
    using System.Collections.Generic;

    public class PelreLiaHermiteSpline
    {
        public bool IsPeriodic;

        public List<PelreLiaCutPoint> ControlPoints = null;

        public PelreLiaHermiteSpline()
        {
        }

        /// <summary>
        /// A null spline or null control points leaves ControlPoints null and IsPeriodic false.
        /// </summary>
        public PelreLiaHermiteSpline(HermiteSpline hermiteSpline)
        {
            if (hermiteSpline != null && hermiteSpline.ControlPoints != null)
            {
                IsPeriodic = hermiteSpline.IsPeriodic;
                ControlPoints = new List<PelreLiaCutPoint>();
                foreach (XYZ controlPoint in hermiteSpline.ControlPoints)
                {
                    ControlPoints.Add(new PelreLiaCutPoint(controlPoint));
                }
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when ControlPoints is null, and that null is
        /// passed on to HermiteSpline.Create.
        /// </summary>
        private IList<XYZ> GetXYZArray()
        {
            IList<XYZ> list = null;
            if (ControlPoints != null)
            {
                list = new List<XYZ>();
                foreach (PelreLiaCutPoint controlPoint in ControlPoints)
                {
                    list.Add(new XYZ(controlPoint.X, controlPoint.Y, controlPoint.Z));
                }
            }
            return list;
        }

        /// <summary>
        /// The uiApp argument is unused; the spline is rebuilt only from the stored points and
        /// flag.
        /// </summary>
        public HermiteSpline GetHermiteSpline(UIApplication uiApp)
        {
            return HermiteSpline.Create(GetXYZArray(), IsPeriodic);
        }
    }
}
