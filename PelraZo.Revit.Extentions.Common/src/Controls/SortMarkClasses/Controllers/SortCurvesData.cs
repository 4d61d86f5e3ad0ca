using Autodesk.Revit.DB;

namespace PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    /// <summary>
    /// One sort curve: the model line it was picked from (may be null) and its geometry.
    /// </summary>
    public class SortCurvesData
    {
        public SortCurvesData(ModelCurve modelCurve, Curve curve)
        {
            ModelCurve = modelCurve;
            Curve = curve;
        }

        public ModelCurve ModelCurve { get; }

        public Curve Curve { get; }
    }
}
