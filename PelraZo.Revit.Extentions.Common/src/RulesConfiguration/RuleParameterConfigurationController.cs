/*
 * Drives a DataGridView that edits rule rows whose columns are described by a
 * RuleParameterConfiguration loaded from application data. Init binds the control, loads the
 * configuration with a version check, then builds columns from its fields. Subclasses supply
 * defaults, combo-box data sources, value deserialization and event handling through the virtual
 * hooks. Serialize turns the grid rows back into a configuration and writes it as XML, and
 * GetFieldValue reads one field of a stored row by key.
 */
using PelraZo.Revit.Extentions.Common.Serializations.RuleParameters;
using PelraZo.Revit.Extentions.Utilities;
using Autodesk.Revit.UI;
using System;
using System.IO;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using System.Data;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Electrical;
using PelraZo.Wpf.Controls.ValidatingGridView;
using PelraZo.Wpf.Controls.List.Sorting;
using PelraZo.Utilities.AppDomainUtils;
using PelraZo.ElementExtentions;
using PelraZo.Revit.Extentions.Common.Openings;
using PelraZo.Utilities;

namespace PelraZo.Revit.Extentions.Common.RulesConfiguration
{
    public class RuleParameterConfigurationController
    {
        public string RulesConfigurationFileName = "RuleParameterConfiguration.xml";
        public RuleParameterConfiguration RulesConfiguration;

        protected ConfigureRulesControl RulesControl;
        protected UIApplication _uiApp;
        protected Document _document;

        /// <summary>
        /// Compared with the stored configuration's Version; it stays 0 unless a subclass sets it,
        /// and Serialize stamps it on saved files.
        /// </summary>
        protected int Version;
        protected string Data_FieldName = "Data";

        protected string _libraryLocation;

        /// <summary>
        /// Appended to a field name to form the column that holds that field's value as XML text;
        /// for example, Material becomes Material_S.
        /// </summary>
        protected string Serialize_Postfix = "_S";
        /// <summary>
        /// Returns true only when a configuration, from file or from SetDefaultConfiguration, and
        /// its field data sources are available; any exception, such as a failing file copy, gives
        /// false. Example: with Version 3 and a stored version of 2, the library file is copied
        /// once and reread, and if the reread still lacks version 3, the default configuration is
        /// used.
        /// </summary>
        public bool Init(UIApplication uiApp, ConfigureRulesControl ucConfigureRules, string libraryLocation)
        {
            try
            {
                this.RulesControl = ucConfigureRules;
                this.RulesControl.Controller = this;

                this.SetRulesControlExternalCellValidating();

                this.RulesControl.dgData.Rows.Clear();
                this.RulesControl.dgData.Columns.Clear();

                this._uiApp = uiApp;
                this._document = uiApp.ActiveUIDocument.Document;

                this._libraryLocation = libraryLocation;

                var copied = false;
                // Runs at most twice, because the second pass has copied set and always breaks.
                while (true)
                {
                    this.RulesConfiguration = RuleParameterConfiguration.InitFromApplicationData(this.RulesConfigurationFileName);
                    if (copied || (this.RulesConfiguration != null && this.Version == this.RulesConfiguration.Version))
                    {
                        break;
                    }
                    copied = true;

                    // Target is the "_"-prefixed name, the same name Serialize writes to; a stale
                    // file there is overwritten, so the retry reads the library's copy.
                    string path = ApplicationData.GetFilePath("_" + this.RulesConfigurationFileName);
                    File.Copy(Path.Combine(this._libraryLocation, this.RulesConfigurationFileName), path, true);
                }

                // After the retry, a configuration that is missing or still mismatches the version
                // is thrown away in favour of the default.
                if (Version != this.RulesConfiguration?.Version)
                {
                    this.RulesConfiguration = null;
                }

                if (this.RulesConfiguration == null)
                {
                    this.RulesConfiguration = this.SetDefaultConfiguration();
                }

                if (this.RulesConfiguration == null)
                    return false;

                // Data sources are built before SetFields because combo-box columns read their
                // tables from FieldDataSources.
                this.SetFieldDataSources();

                if (this.RulesConfiguration.FieldDataSources == null)
                    return false;

                this.SetFields();

                this.SetFieldsData();

                this.RulesControl.ruleParameterSetControlMain.Visible = false;

                return true;
            }
            catch (Exception ex) 
            {}
            return false;
        }

        public virtual void SetFieldsData()
        {
            
        }

        public virtual void SetRulesControlExternalCellValidating()
        {
        }

        /// <summary>
        /// Adds one grid column per configured field, in field order; a field type not handled
        /// below gets no column, and Hidden applies only to created columns.
        /// </summary>
        public virtual void SetFields()
        {
            foreach (var field in this.RulesConfiguration.Fields.Fields)
            {
                DataGridViewColumn dataGridViewColumn = null;
                switch (field.FieldType)
                {
                    case RuleParameterConfigurationFieldType.Text:
                        dataGridViewColumn = AddTextBoxColumn(field);
                        break;
                    case RuleParameterConfigurationFieldType.ComboBox:
                        dataGridViewColumn = AddComboBoxColumn(field, true);
                        break;
                    case RuleParameterConfigurationFieldType.ComboBoxCell:
                        dataGridViewColumn = AddComboBoxColumn(field, false);
                        break;
                    case RuleParameterConfigurationFieldType.Boolean:
                        dataGridViewColumn = AddBooleanColumn(field);
                        break;
                }

                if (field.Hidden && dataGridViewColumn != null)
                {
                    dataGridViewColumn.Visible = false;
                }
            }
        }

        private DataGridViewColumn AddTextBoxColumn(RuleParameterConfigurationField f)
        {
            DataGridView dg = this.RulesControl.dgData;

            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = f.Name;
            col.HeaderText = f.Caption;
            col.ValueType = typeof(string);
            dg.Columns.Add(col);
            return col;
        }

        private DataGridViewColumn AddBooleanColumn(RuleParameterConfigurationField f)
        {
            DataGridView dg = this.RulesControl.dgData;

            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
            col.Name = f.Name;
            col.HeaderText = f.Caption;
            col.ValueType = typeof(bool);
            dg.Columns.Add(col);
            return col;
        }

        /// <summary>
        /// FieldDataSources must hold a table named after the field with an Id column, otherwise
        /// the lookup yields no table and this throws. With the base SetFieldDataSources, which
        /// leaves the DataSet empty, every combo field fails here. ComboBoxCell fields get only the
        /// value type, with no list bound to the column.
        /// </summary>
        private DataGridViewColumn AddComboBoxColumn(RuleParameterConfigurationField f, bool initData)
        {
            DataGridView dg = this.RulesControl.dgData;

            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
            col.Name = f.Name;
            col.HeaderText = f.Caption;

            var dtSource = this.RulesConfiguration.FieldDataSources.Tables[f.Name];

            col.ValueType = dtSource.Columns["Id"].DataType;
            if (initData)
            {
                col.DataSource = dtSource.DefaultView;
                col.ValueMember = "Id";
                col.DisplayMember = "Name";
            }
            dg.Columns.Add(col);
            return col;
        }

        public virtual void SetFieldDataSources()
        {
            this.RulesConfiguration.FieldDataSources = new DataSet();
        }

        /// <summary>
        /// Builds an empty table in the shape AddComboBoxColumn binds to: an int Id as the value
        /// and Name as the display text.
        /// </summary>
        public DataTable GetDataTableStructureInt(string tableName)
        {
            DataTable tbl = new DataTable(tableName);
            tbl.Columns.Add("Id", typeof(int));
            tbl.Columns.Add("Name");
            return tbl;
        }

        /// <summary>
        /// The base returns null, so without an override Init fails whenever no matching stored
        /// configuration exists.
        /// </summary>
        public virtual RuleParameterConfiguration SetDefaultConfiguration()
        {
            return null;
        }

        /// <summary>
        /// Any selection change hides the main rule parameter set panel, matching its hidden state
        /// after Init.
        /// </summary>
        public virtual void SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                this.RulesControl.ruleParameterSetControlMain.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        public virtual void CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Nothing is written when the grid holds only the new-row placeholder, so an empty grid
        /// leaves the previous file in place. Rows are copied in order up to the placeholder, and
        /// if AddRow rejects a row the whole save is skipped. Without fileName the result goes to
        /// the _-prefixed file in application data, otherwise to the given path; exceptions are
        /// rethrown.
        /// </summary>
        public virtual void Serialize(DataGridView dgData, string fileName = null)
        {
            try
            {
                if (dgData.Rows.Count == 1 && dgData.Rows[0].IsNewRow)
                    return;

                RuleParameterConfiguration rulesConfiguration = new RuleParameterConfiguration();
                rulesConfiguration.Version = this.Version;
                rulesConfiguration.Fields = this.RulesConfiguration.Fields;

                rulesConfiguration.Data = new DataSet(Data_FieldName);
                DataTable dtData = new DataTable(Data_FieldName);
                rulesConfiguration.Data.Tables.Add(dtData);

                SetDataFields(ref dtData, dgData);

                bool success = true;
                for (int i = 0; i <= dgData.Rows.Count - 1; i++)
                {
                    var row = dgData.Rows[i];
                    if (row.IsNewRow)
                        break;

                    if (!AddRow(row, dtData))
                    {
                        success = false;
                        break;
                    }
                }

                if (success)
                {
                    if (fileName == null)
                        PelraZo.Utilities.AppDomainUtils.ApplicationData.SerializeXml(rulesConfiguration, "_" + RulesConfigurationFileName);
                    else
                    {
                        Serializer.SerializeXml(rulesConfiguration, fileName);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Any null or DBNull cell rejects the row: the selection is cleared and only that cell is
        /// selected, so the user sees which value is missing. Fields flagged Serialize are stored
        /// as XML text in their _S column, and others keep the cell value; any exception also
        /// returns false.
        /// </summary>
        public virtual bool AddRow(DataGridViewRow row, DataTable dt)
        {
            try
            {
                DataRow dr = dt.NewRow();

                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value == null || cell.Value is DBNull)
                    {
                        foreach (DataGridViewCell c in cell.DataGridView.SelectedCells)
                        {
                            c.Selected = false;
                        }
                        cell.Selected = true;
                        return false;
                    }

                    if (this.RulesConfiguration.Fields.GetField(cell.OwningColumn.Name).Serialize)
                    {
                        string val = Serializer.SerializeXml(cell.Value);
                        dr[cell.OwningColumn.Name + Serialize_Postfix] = val;
                    }
                    else
                    {
                        dr[cell.OwningColumn.Name] = cell.Value;
                    }
                }

                dt.Rows.Add(dr);
                return true;
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Creates one column per field, named the way AddRow writes them: name plus _S as a string
        /// for serialized fields, otherwise the grid column's value type. Each field has its own
        /// catch, so a failing field, such as one without a grid column, is skipped and the rest
        /// are still added.
        /// </summary>
        public virtual void SetDataFields(ref DataTable dt, DataGridView dgData)
        {
            try
            {
                foreach (var field in this.RulesConfiguration.Fields.Fields)
                {
                    try
                    {
                        if (field.Serialize)
                        {
                            dt.Columns.Add(field.Name + Serialize_Postfix);
                        }
                        else
                        {
                            dt.Columns.Add(field.Name, dgData.Columns[field.Name].ValueType);
                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        public virtual void RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
           
        }

        /// <summary>
        /// Reloads from application data without the version check or fallback that Init applies.
        /// </summary>
        public virtual void InitRuleParameterConfiguration()
        {
            this.RulesConfiguration = RuleParameterConfiguration.InitFromApplicationData(RulesConfigurationFileName);
        }

        /// <summary>
        /// Scans the first data table for the first row whose key field, compared as text, equals
        /// key. Serialized fields are decoded through DeserializeValue, which returns null unless
        /// overridden; no match or any exception gives null.
        /// </summary>
        public object GetFieldValue(string key, string fieldName)
        {
            try
            {
                var field = this.RulesConfiguration.Fields.GetField(fieldName);
                foreach (DataRow row in this.RulesConfiguration.Data.Tables[0].Rows)
                {
                    if (row[this.RulesConfiguration.Fields.KeyFieldName].ToString() == key)
                    {
                        if (field.Serialize)
                        {
                            var originalValue = row[fieldName + Serialize_Postfix].ToString();
                            return DeserializeValue(fieldName, originalValue);
                        }
                        
                        return row[fieldName];
                    }
                }
            }
            catch (Exception ex)
            {
                
            }

            return null;
        }

        /// <summary>
        /// Hook that turns a serialized field value back into an object; the base returns null.
        /// </summary>
        public virtual object DeserializeValue(string fieldName, string val)
        {
            return null;
        }
    }
}
