/*
 * A modeless multi-configuration controller that keeps its sort/filter controller out of
 * from-selection mode. On close it calls an optional string callback and has the element browser's
 * own controller reapply its sort filter.
 */
namespace PelraZo.Revit.Extentions.Common.Openings.Controllers
{
    using PelraZo.Revit.Extentions.Common.Controls.Modify2.Controllers;
    using PelraZo.Revit.Extentions.Common.Controls.Modify2.Controllers.ModifyModlessFormControls;
    using PelraZo.Revit.Extentions.Common.Controls;
    using PelraZo.Utilities;
    using System;
    using System.Windows.Forms;

    internal class CutOpeningStructMultiConfController : Modless_MulticonfigurationController
    {
        /// <summary>
        /// Called with an empty string when the form closes; its return value is ignored.
        /// </summary>
        public Func<string, bool> refreshCallback;

        public CutOpeningStructMultiConfController(string ConfigurationFolder)
            : base(ConfigurationFolder)
        {
            try
            {
                // If the base constructor leaves SortFilterController null, the exception is
                // swallowed and construction still succeeds.
                SortFilterController.FromSelection = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The flag is reset before the callback runs. SetSortFilter runs only when the browser has
        /// a controller with a sort filter. Errors in the callback or in reapplying the sort are
        /// swallowed.
        /// </summary>
        public override void CloseDataRefresh()
        {
            if (SortFilterController != null)
            {
                SortFilterController.FromSelection = false;
            }
            try
            {
                if (refreshCallback != null)
                {
                    refreshCallback("");
                }
                if (_elementBrowser.FormMultiConfigurationController != null && _elementBrowser.FormMultiConfigurationController.SortFilterController != null)
                {
                    _elementBrowser.FormMultiConfigurationController.SetSortFilter();
                }
            }
            catch
            {
            }
        }
    }
}
