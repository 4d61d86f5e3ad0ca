/*
 * A modeless controller that hides the element browser's configuration panel and adds a "Show
 * Opening's Host" checkbox to its top controls panel. InitController attaches it to a browser,
 * registers it as that browser's FormMultiConfigurationController and builds the controls. When
 * the form closes, it resets from-selection mode and fires an optional callback. It then reapplies
 * sorting, either through the browser's controller or through its own SortFilterControllerOpenings
 * with the saved configuration's XML file.
 */
namespace PelraZo.Revit.Extentions.Common.Openings
{
    using PelraZo.Revit.Extentions.Common.Controls.Modify2.Controllers;
    using PelraZo.Revit.Extentions.Common.Controls.Modify2.Controllers.ModifyModlessFormControls;
    using PelraZo.Revit.Extentions.Common.Controls;
    using PelraZo.Utilities;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class ShowOpeningHostControl : Modless_MulticonfigurationController
    {
        public Func<string, bool> refreshCallback;

        /// <summary>
        /// A single checkbox instance, placed by RefreshControls each time the top panel is found.
        /// </summary>
        public CheckBox _checkBoxShowHideHost = new CheckBox();

        /// <summary>
        /// Fallback sort/filter used by CloseDataRefresh when the browser's controller has no
        /// SortFilterController.
        /// </summary>
        private SortFilterControllerOpenings sortFilter = new SortFilterControllerOpenings("BEMC01\\_SFS");

        public ShowOpeningHostControl(string ConfigurationFolder) : base(ConfigurationFolder)
        {
            try
            {
                if (SortFilterController != null)
                {
                    SortFilterController.FromSelection = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// _elementBrowser must be set before RefreshControls, because RefreshControls looks up the
        /// panels by name on it. The ref argument itself is not reassigned.
        /// </summary>
        public void InitController(ref ElementBrowserModify2 elementBrowser)
        {
            _elementBrowser = elementBrowser;
            try
            {
                SortFilterController.FromSelection = false;
            }
            catch
            {
            }
            _elementBrowser.FormMultiConfigurationController = this;
            RefreshControls();
        }

        public override void RefreshControls()
        {
            // The base refresh runs first; the panels are then searched by name, and either may be
            // missing.
            base.RefreshControls();
            try
            {
                TableLayoutPanel topControlsPanel = GuiControlUtils.GetControlByName(_elementBrowser, "tableLayoutPanelTopControls") as TableLayoutPanel;
                TableLayoutPanel configurationPanel = GuiControlUtils.GetControlByName(_elementBrowser, panelTableLayoutControlName) as TableLayoutPanel;
                if (configurationPanel != null)
                {
                    configurationPanel.Visible = false;
                }
                // Saved configuration, configuration controls and IsLoaded are set only when the
                // top panel exists, so without it IsLoaded is left unchanged.
                if (topControlsPanel != null)
                {
                    _checkBoxShowHideHost.Dock = DockStyle.Fill;
                    _checkBoxShowHideHost.AutoSize = true;
                    _checkBoxShowHideHost.Location = new Point(618, 9);
                    _checkBoxShowHideHost.Name = "checkBoxShowHideHost";
                    _checkBoxShowHideHost.Size = new Size(128, 17);
                    _checkBoxShowHideHost.TabIndex = 4;
                    _checkBoxShowHideHost.Text = "Show Opening's Host";
                    _checkBoxShowHideHost.UseVisualStyleBackColor = true;
                    // Only the left margin changes, to 35; the other three margins keep their
                    // current values.
                    _checkBoxShowHideHost.Margin = new Padding(35, _checkBoxShowHideHost.Margin.Top, _checkBoxShowHideHost.Margin.Right, _checkBoxShowHideHost.Margin.Bottom);
                    // Placed in column 5, row 0 of the top controls panel.
                    topControlsPanel.Controls.Add(_checkBoxShowHideHost, 5, 0);
                    topControlsPanel.ResumeLayout(performLayout: false);
                    topControlsPanel.PerformLayout();
                    SetSavedConfiguration(null, null);
                    SetConfigurationControls();
                    IsLoaded = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// If the browser's controller has a sort filter, that filter is reapplied. Otherwise the
        /// fallback filter is used, unless it is in from-selection mode or no single category is
        /// set. The file name is the selected saved configuration plus ".xml": a selected value
        /// "Default" loads "Default.xml". The browser's row count is then refreshed.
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
                if (_elementBrowser.FormMultiConfigurationController != null)
                {
                    if (_elementBrowser.FormMultiConfigurationController.SortFilterController != null)
                    {
                        _elementBrowser.FormMultiConfigurationController.SetSortFilter();
                    }
                    else if (sortFilter != null)
                    {
                        if (sortFilter.FromSelection)
                        {
                            return;
                        }
                        if (!string.IsNullOrEmpty(singleCategory))
                        {
                            try
                            {
                                // A null SelectedValue throws here; the catch skips both the sort
                                // and the row count update.
                                sortFilter.SetSortAndFilter(ref _elementBrowser.bidBrowser, singleCategory, _comboBoxSavedConfiguration.SelectedValue.ToString() + ".xml");
                                _elementBrowser.SetRowsCountCallBack(_elementBrowser.bidBrowser.dataGridView.RowCount, null);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
