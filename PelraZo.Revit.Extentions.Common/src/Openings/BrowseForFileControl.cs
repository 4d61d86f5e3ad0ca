/*
 * Adds a file-browse row and a show-host checkbox to the top area of an element browser, and
 * passes the picked file to delegates supplied by the caller. InitController stores the browser,
 * registers this controller on it and calls RefreshControls. RefreshControls builds the browse row
 * and rearranges the browser's existing top controls according to ShowBrowseForFile. Clicking
 * Browse asks for a path through PromptToOpenFile and, when a path is given, runs
 * buttonBrowseClick through TaskExecutor. CloseDataRefresh calls refreshCallback and reapplies the
 * browser's sort filter.
 */
using PelraZo.Common;
using PelraZo.Common.Excecutors.AppDomainBasedStatic;
using PelraZo.Common.Interfaces.Common.ProgressBar;
using PelraZo.Revit.Extentions.Common.Connectors;
using PelraZo.Revit.Extentions.Common.Controls.Collector;
using PelraZo.Revit.Extentions.Common.Controls.Modify2;
using PelraZo.Revit.Extentions.Common.Controls.Modify2.Controllers.ModifyModlessFormControls;
using PelraZo.Utilities;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelraZo.Revit.Extentions.Common.Openings
{
    public class BrowseForFileControl : Modless_MulticonfigurationController
    {
        private TableLayoutPanel _tlpBrowseForFile;
        private Label _lblBrowse;
        public Button _buttonBrowse;
        public TextBox _tbBrowse;

        private string _faceBasedOpening;
        private string _labelFile;
        private string _browse;
        private string _host;


        /// <summary>
        /// Called from the Browse button with the chosen path and false, inside
        /// TaskExecutor.ExecuteTaskModalOrModless rather than directly on the click; its bool
        /// result is ignored.
        /// </summary>
        public Func<string, bool, bool> buttonBrowseClick;
        /// <summary>
        /// Invoked by CloseDataRefresh with an empty string; the returned bool is not used.
        /// </summary>
        public Func<string, bool> refreshCallback;
        /// <summary>
        /// When set, replaces the built-in XML open-file dialog in PromptToOpenFile; its return
        /// value becomes the chosen path, and a null, empty or whitespace result cancels the
        /// browse.
        /// </summary>
        public Func<string> promptForFile;


        /// <summary>
        /// Read by RefreshControls to choose the layout, so it must be set before InitController;
        /// true puts the browse row on top, false adds only the host checkbox to the first row.
        /// </summary>
        public bool ShowBrowseForFile = true;

        /// <summary>
        /// Created once with the controller, so repeated RefreshControls calls add this same
        /// instance back to the layout while the browse row controls are new on each call.
        /// </summary>
        public CheckBox _checkBoxShowHideHost = new CheckBox();

        public BrowseForFileControl(string ConfigurationFolder,
            string faceBasedOpening = "Face Based Opening",
            string labelFile = "File:",
            string browse = "Browse...",
            string host = "Show Opening's Host"
            ) : base(ConfigurationFolder)
        {
            // Any exception in this body is swallowed, so the caption fields assigned after the
            // failing statement stay null; FromSelection is cleared only when the base class
            // already has a SortFilterController.
            try
            {
                host = Ac.Mui.Localization.GetString("labelShowOpeningHost", "Show Opening's Host");

                _faceBasedOpening = faceBasedOpening;
                _labelFile = Ac.Mui.Localization.GetString("menuItemFile") + ":";
                _browse = browse;
                _host = host;

                if (base.SortFilterController != null)
                {
                    base.SortFilterController.FromSelection = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Must run before the controller is used, because RefreshControls and CloseDataRefresh
        /// read _elementBrowser, which is only set here; this instance is registered on the browser
        /// before RefreshControls, and a null SortFilterController only causes the caught exception
        /// at the FromSelection assignment.
        /// </summary>
        public void InitController(ref Controls.ElementBrowserModify2 elementBrowser)
        {
            this._elementBrowser = elementBrowser;
            try
            {
                base.SortFilterController.FromSelection = false;
            }
            catch
            { }

            this._elementBrowser.FormMultiConfigurationController = this;

            this.RefreshControls();
        }

        public override void CloseDataRefresh()
        {
            if (base.SortFilterController != null)
            {
                base.SortFilterController.FromSelection = false;
            }

            // The callback runs first; if InitController was never called, _elementBrowser is
            // null, the filter step throws and the exception is swallowed. After InitController
            // the registered controller is this instance.
            try
            {
                if (refreshCallback != null)
                {
                    refreshCallback.Invoke("");
                }

                if (this._elementBrowser.FormMultiConfigurationController != null && this._elementBrowser.FormMultiConfigurationController.SortFilterController != null)
                {
                    this._elementBrowser.FormMultiConfigurationController.SetSortFilter();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Rebuilds the browse row from fresh controls on every call and rearranges the browser's
        /// top table, found by the name tableLayoutPanelTopControls; if that table is not found, or
        /// any step throws, nothing more is added and IsLoaded is not set.
        /// </summary>
        public override void RefreshControls()
        {
            base.RefreshControls();
            try
            {

                var ControlMainTableLayout = this._elementBrowser.GetControlByName("tableLayoutPanelTopControls") as TableLayoutPanel;
                // The base class's own configuration panel is hidden so that only the controls
                // arranged below are shown.
                var formMulticonfigurationControlTlp = this._elementBrowser.GetControlByName(this.panelTableLayoutControlName) as TableLayoutPanel;
                if (formMulticonfigurationControlTlp != null)
                {
                    formMulticonfigurationControlTlp.Visible = false;
                }

                if (ControlMainTableLayout != null)
                {
                    ControlMainTableLayout.Margin = new Padding(0, 0, 0, 0);
                    ControlMainTableLayout.Padding = new Padding(0, 0, 0, 0);

                    // Row 0 takes the browse row and row 1 the relocated controls when
                    // ShowBrowseForFile is true.
                    ControlMainTableLayout.RowCount = 2;

                    this._tlpBrowseForFile = new TableLayoutPanel();
                    this._tlpBrowseForFile = new System.Windows.Forms.TableLayoutPanel();
                    this._lblBrowse = new System.Windows.Forms.Label();
                    this._tbBrowse = new System.Windows.Forms.TextBox();
                    this._buttonBrowse = new System.Windows.Forms.Button();
                    this._tlpBrowseForFile.SuspendLayout();

                    // Runs only after the four controls above are created, because it sets their
                    // properties and attaches the Browse click handler.
                    this.InitalizeBrowseControls();

                    // 
                    // tlpBrowseForFile
                    // 
                    this._tlpBrowseForFile.AutoSize = true;
                    this._tlpBrowseForFile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this._tlpBrowseForFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                    this._tlpBrowseForFile.ColumnCount = 3;
                    this._tlpBrowseForFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                    this._tlpBrowseForFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                    this._tlpBrowseForFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                    this._tlpBrowseForFile.Controls.Add(this._lblBrowse, 0, 0);
                    this._tlpBrowseForFile.Controls.Add(this._tbBrowse, 1, 0);
                    this._tlpBrowseForFile.Controls.Add(this._buttonBrowse, 2, 0);
                    this._tlpBrowseForFile.Location = new System.Drawing.Point(12, 12);
                    this._tlpBrowseForFile.Name = "_tlpBrowseForFile";
                    this._tlpBrowseForFile.RowCount = 1;
                    this._tlpBrowseForFile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
                    this._tlpBrowseForFile.Size = new System.Drawing.Size(749, 29);
                    this._tlpBrowseForFile.TabIndex = 0;

                    if (ShowBrowseForFile)
                    {
                        // The extra column is counted before the row-count labels are placed, so
                        // they land in the last two columns: a table with 4 columns grows to 5 and
                        // the labels go to columns 3 and 4 of row 1.
                        ControlMainTableLayout.ColumnCount += 1;
                        // Each control is removed from its old parent before it is added at its
                        // new cell; the dynamic-section checkbox leaves its panel and goes to
                        // column 0 of row 1.
                        ControlMainTableLayout.Controls.Remove(this._elementBrowser.pnDynamicSection);
                        this._elementBrowser._bem.PanelForDynamicSectionBox.Controls.Remove(this._elementBrowser._bem.CheckBoxDynamicSectionBox);
                        ControlMainTableLayout.Controls.Remove(this._elementBrowser._bem.CheckBoxDynamicSectionBox);
                        ControlMainTableLayout.Controls.Add(this._elementBrowser._bem.CheckBoxDynamicSectionBox, 0, 1);

                        ControlMainTableLayout.Controls.Remove(this._elementBrowser.labelNumberOfRows);
                        ControlMainTableLayout.Controls.Remove(this._elementBrowser.labelNumberOfRowsValue);
                        ControlMainTableLayout.Controls.Add(this._elementBrowser.labelNumberOfRows, ControlMainTableLayout.ColumnCount - 2, 1);
                        ControlMainTableLayout.Controls.Add(this._elementBrowser.labelNumberOfRowsValue, ControlMainTableLayout.ColumnCount - 1, 1);

                        // Column 1 takes the remaining width, so the host checkbox placed there
                        // pushes the row-count labels to the right edge.
                        ControlMainTableLayout.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 100);
                        ControlMainTableLayout.Controls.Add(this._checkBoxShowHideHost, 1, 1);
                        ControlMainTableLayout.Controls.Add(this._tlpBrowseForFile, 0, 0);
                        // Spanning every column gives the browse row the full width of row 0.
                        ControlMainTableLayout.SetColumnSpan(this._tlpBrowseForFile, ControlMainTableLayout.ColumnCount);
                    }
                    else
                    {
                        // Only the left margin changes, to 35; top, right and bottom keep their
                        // current values.
                        this._checkBoxShowHideHost.Margin = new System.Windows.Forms.Padding(
                            35,
                            this._checkBoxShowHideHost.Margin.Top, this._checkBoxShowHideHost.Margin.Right, this._checkBoxShowHideHost.Margin.Bottom);

                        // Without the browse row, the host checkbox goes into column 5 of row 0 of
                        // the existing table.
                        ControlMainTableLayout.Controls.Add(this._checkBoxShowHideHost, 5, 0);
                    }

                    this._tlpBrowseForFile.ResumeLayout(false);
                    this._tlpBrowseForFile.PerformLayout();
                    ControlMainTableLayout.ResumeLayout(false);
                    ControlMainTableLayout.PerformLayout();

                    // The saved configuration is reapplied after the layout change, then IsLoaded
                    // marks the controls as built.
                    SetSavedConfiguration(null, null);
                    this.SetConfigurationControls();


                    this.IsLoaded = true;
                }
            }
            catch(System.Exception e)
            {

            }
        }

        /// <summary>
        /// Sets layout, captions and tab order for the label, text box, Browse button and host
        /// checkbox, which must already exist; because each RefreshControls call creates a new
        /// button, each button gets exactly one click handler.
        /// </summary>
        private void InitalizeBrowseControls()
        {
            //
            // lblName
            // 
            this._lblBrowse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lblBrowse.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this._lblBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._lblBrowse.AutoSize = true;
            this._lblBrowse.Location = new System.Drawing.Point(3, 8);
            this._lblBrowse.Name = "_lblBrowse";
            this._lblBrowse.Size = new System.Drawing.Size(26, 13);
            this._lblBrowse.TabIndex = 0;
            // The caption comes from _labelFile, set in the constructor.
            this._lblBrowse.Text = this._labelFile;
            // 
            // tbName
            // 
            this._tbBrowse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._tbBrowse.Location = new System.Drawing.Point(35, 6);
            this._tbBrowse.Name = "_tbBrowse";
            this._tbBrowse.Size = new System.Drawing.Size(258, 20);
            this._tbBrowse.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            this._buttonBrowse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._buttonBrowse.Location = new System.Drawing.Point(299, 3);
            this._buttonBrowse.Name = "_buttonBrowse";
            this._buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this._buttonBrowse.TabIndex = 2;
            this._buttonBrowse.Text = this._browse;
            this._buttonBrowse.UseVisualStyleBackColor = true;
            this._buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);

            // 
            // checkBoxShowHideHost
            // 
            this._checkBoxShowHideHost.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._checkBoxShowHideHost.AutoSize = true;
            this._checkBoxShowHideHost.Location = new System.Drawing.Point(618, 9);
            this._checkBoxShowHideHost.Name = "checkBoxShowHideHost";
            this._checkBoxShowHideHost.Size = new System.Drawing.Size(128, 17);
            this._checkBoxShowHideHost.TabIndex = 4;
            // The caption is _host, set in the constructor.
            this._checkBoxShowHideHost.Text = this._host;
            this._checkBoxShowHideHost.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Returns an empty string when the built-in dialog is cancelled; when promptForFile is
        /// set, its result is passed through unchanged, including null.
        /// </summary>
        public string PromptToOpenFile()
        {
            if (promptForFile == null)
            {
                string fileName = "";
                using OpenFileDialog openFileDialog = new OpenFileDialog();
                // The built-in dialog offers only .xml files.
                openFileDialog.Filter = "XML files (*.xml)|*.xml";
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fileName = openFileDialog.FileName;
                }

                return fileName;
            }

            return promptForFile();
        }

        /// <summary>
        /// A null, empty or whitespace path ends the click with no effect, as does an unset
        /// buttonBrowseClick.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {


            string fileName = PromptToOpenFile();

            if (!String.IsNullOrWhiteSpace(fileName))
            {
                if (buttonBrowseClick != null)
                {
                    // The lambda captures fileName, so the executor runs the callback later with
                    // the chosen path; the callback's bool result is dropped.
                    Action browseButtonActillFromLibrary = () => buttonBrowseClick(fileName, false);
                    TaskExecutor.ExecuteTaskModalOrModless(browseButtonActillFromLibrary, "");
                }
            }
        }


    }
}
