/*
 * Reads and chooses the project's calculation standard, which is stored as the text value of a
 * project information parameter and picked from the subfolders of a normatives library folder.
 * GetDirectory reads the current value into the shared static _defaultNormative and can return it
 * at once; otherwise it shows a single-selection dialog of folder names. The after-shown handler
 * uses that static value to move the cursor to the current standard's row. When the user confirms
 * one row, the chosen folder name can be written back to the project. Exceptions are swallowed, so
 * callers see null or false instead.
 */
namespace PelraZo.Revit.Extentions.Common.Normatives
{
    using Autodesk.Revit.DB;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using PelraZo.ElementUtils;
    using PelraZo.Revit.Extentions.Common.Forms;
    using PelraZo.Revit.Extentions.Utilities;
    using System.Collections.Generic;

    public class CalculationStandard
    {
        /// <summary>
        /// One name is used both to read the stored standard and to create and write the shared
        /// parameter, so changing it orphans values already stored in projects.
        /// </summary>
        public static string CalculationStandard_ParameterName = "Calculation Standard";

        private static string _subFolder = "Normatives";

        /// <summary>
        /// Reset at the start of every GetDirectory call and read later by
        /// GetDirectory_FormAfterShown, so it must be filled before the dialog opens.
        /// </summary>
        private static string _defaultNormative = null;

        /// <summary>
        /// Returns null rather than throwing when Path.Combine fails, for example on a null
        /// libraryPath.
        /// </summary>
        public static string GetNormativeLibraryPath(string libraryPath)
        {
            try
            {
                return System.IO.Path.Combine(libraryPath, _subFolder);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Because returnProjectInformation is false, the picker dialog is shown even when a
        /// standard is already stored. True only means a folder was picked: a failed write inside
        /// GetDirectory is swallowed and still returns the folder.
        /// </summary>
        public static bool SetDirectory(Document document, string libraryPathNormatives)
        {
            try
            {
                if (GetDirectory(document, libraryPathNormatives, returnProjectInformation: false, writeProjectInformation: true) != null)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Passes getOnlyExisting as false, so this overload can fall through to the dialog.
        /// </summary>
        public static string GetDirectory(Document document, string libraryPathNormatives, bool returnProjectInformation, bool writeProjectInformation)
        {
            return GetDirectory(document, libraryPathNormatives, returnProjectInformation, writeProjectInformation, getOnlyExisting: false);
        }

        /// <summary>
        /// Returns early with the stored value when returnProjectInformation is set and the
        /// parameter exists. getOnlyExisting then stops before the dialog. Example:
        /// returnProjectInformation true, getOnlyExisting true, stored value "A" returns "A"; no
        /// parameter returns null and shows no dialog.
        /// </summary>
        public static string GetDirectory(Document document, string libraryPathNormatives, bool returnProjectInformation, bool writeProjectInformation, bool getOnlyExisting)
        {
            try
            {
                _defaultNormative = null;
                Parameter parameter = ParameterUtilsAc.GetParameter(document.ProjectInformation, CalculationStandard_ParameterName);
                if (parameter != null)
                {
                    _defaultNormative = parameter.AsString();
                }
                if (returnProjectInformation && _defaultNormative != null)
                {
                    return _defaultNormative;
                }
                if (getOnlyExisting)
                {
                    return null;
                }
                // A missing or unreadable library folder throws here, and the outer catch turns
                // that into null.
                var directories = System.IO.Directory.GetDirectories(libraryPathNormatives);
                var dataTable = new DataTable();
                dataTable.Columns.Add("Directories");
                foreach (var path in directories)
                {
                    var fileName = System.IO.Path.GetFileName(path);
                    // Folders whose names start with an underscore are left out of the choice
                    // list.
                    if (fileName[0] != '_')
                    {
                        dataTable.Rows.Add(fileName);
                    }
                }
                // Sorting the view by name gives the dialog an alphabetical list.
                dataTable.DefaultView.Sort = "Directories";
                GC.Collect();
                using FormShowData formShowData = new FormShowData(dataTable.DefaultView, "Project Data - Get Folder", DataGridViewSelectionMode.FullRowSelect, new bool[1]
                {
                    true
                }, new int[1]
                {
                    250
                }, new string[1]
                {
                    "Directories"
                }, 1, new System.Drawing.Size(350, 300), null);
                // Subscribed before ShowDialog so the handler can preselect the stored standard
                // once the grid is visible.
                formShowData.ShowDataAfterShown += new EventHandler(GetDirectory_FormAfterShown);
                formShowData.ShowDialog();
                if (formShowData.DialogResult == DialogResult.OK)
                {
                    DataGridViewSelectedRowCollection selectedRows = formShowData.dataGrid.SelectedRows;
                    // Exactly one selected row is required; no selection, or any dialog result
                    // other than OK, returns null.
                    if (selectedRows != null && selectedRows.Count == 1)
                    {
                        var selectedFolder = selectedRows[0].Cells["Directories"].Value.ToString();
                        if (writeProjectInformation)
                        {
                            try
                            {
                                // Creates the text shared parameter on the Project Information
                                // category before setting its value, so a project without it gets
                                // it first. The document is regenerated after creation and again
                                // after the write. Any failure in this block is swallowed and the
                                // picked folder is still returned.
                                Dictionary<string, SharedParameters.Definition> definitions = new Dictionary<string, SharedParameters.Definition>();
                                var categorySet = new CategorySet();
                                categorySet.Insert(document.Settings.Categories[BuiltInCategory.OST_ProjectInformation]);
                                definitions.Add(CalculationStandard_ParameterName, new SharedParameters.Definition(CalculationStandard_ParameterName, SpecTypeId.String.Text, categorySet, true));
                                SharedParameters.CreateSharedParametersNew(document, "CalculationStandard.txt", "CalculationStandard", definitions, true, false, false, false, false, false);
                                DocumentRefreshUtils.RegenerateDocument(document);
                                ParameterUtilsAc.SetParameterValue(document.ProjectInformation, CalculationStandard_ParameterName, selectedFolder);
                                DocumentRefreshUtils.RegenerateDocument(document);
                            }
                            catch
                            {
                            }
                        }
                        return selectedFolder;
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Finds the first grid row whose text equals the stored standard and makes it the current
        /// cell. Rows whose value cannot be read are skipped; with no stored standard nothing
        /// changes.
        /// </summary>
        private static void GetDirectory_FormAfterShown(object sender, EventArgs e)
        {
            try
            {
                if (_defaultNormative != null)
                {
                    if (sender is FormShowData formShowData)
                    {
                        foreach (DataGridViewRow item in formShowData.dataGrid.Rows)
                        {
                            try
                            {
                                if (item.Cells["Directories"].Value.ToString() == _defaultNormative)
                                {
                                    formShowData.dataGrid.CurrentCell = item.Cells["Directories"];
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
