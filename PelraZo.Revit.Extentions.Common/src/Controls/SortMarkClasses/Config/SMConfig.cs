using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;

namespace PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.Config
{
    /// <summary>
    /// Sort-mark configuration: the model lines already picked as sort curves.
    /// </summary>
    public class SMConfig
    {
        public List<SortCurvesData> PickSortCurvesData { get; set; } = new List<SortCurvesData>();

        /// <summary>
        /// Returns the sort curves item whose model line is this element, or null.
        /// </summary>
        public SortCurvesData GetPickSortCurvesDataItem(Element element)
        {
            return PickSortCurvesData?.FirstOrDefault(x => x.ModelCurve != null && x.ModelCurve.Id == element.Id);
        }
    }
}
