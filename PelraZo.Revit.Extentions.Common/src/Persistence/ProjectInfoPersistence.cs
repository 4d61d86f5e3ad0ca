/*
 * Keeps a two-column Code/Value DataSet on the document's ProjectInformation element, stored as
 * one XML string in an extensible-storage field. InitData or InitDataIfExists loads that string
 * into _dataSet and _dataTable, or starts an empty table when the field is empty. Callers then
 * edit the table obtained from GetDataTableMain and call Serialize to write it back. DeleteElement
 * collects the UniqueIds of deleted elements, and RefreshSerialization removes their matching rows
 * and saves.
 */
using PelraZo.ElementUtils.ExtensibleStorageUtils;
using PelraZo.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using PelraZo.ElementUtils;

namespace PelraZo.Revit.Extentions.Common.Persistence
{
    public class ProjectInfoPersistence
    {
        public static string Code_FieldName = "Code";
        public static string Value_FieldName = "Value";
        public static string Main_TableName = "Main";
        public static string DataSet_Name = "Data";

        protected Document _document = null;
        protected Element _schemaElement;

        protected Schema _schema = null;

        protected DataSet _dataSet = null;
        protected DataTable _dataTable = null;

        protected string _schemaName = null;
        protected Guid _schemaGuid = Guid.Empty;
        protected string _schemaFieldName = null;
        protected string _schemaDocumentation = null;

        /// <summary>
        /// Creates the schema when it is not registered, unlike InitDataIfExists. An empty stored
        /// string gives a new DataSet named Data holding a table Main with string columns Code and
        /// Value. Exceptions are swallowed, so a failure leaves the fields as far as they were set.
        /// </summary>
        public void InitData(Document document, string schemaName, Guid schemaGuid, string schemaFieldName,
            string schemaDocumentation)
        {
            try
            {
                this._schemaName = schemaName;
                this._schemaGuid = schemaGuid;
                this._schemaFieldName = schemaFieldName;
                this._schemaDocumentation = schemaDocumentation;

                this._document = document;
                this._schemaElement = document.ProjectInformation;

                this._schema = SchemaUtils.GetOrCreateSchema(schemaName, schemaGuid, schemaFieldName, schemaDocumentation);

                var serializedDs = SchemaUtils.GetEntityValueString(this._schema, this._schemaElement, schemaFieldName);
                if (string.IsNullOrEmpty(serializedDs))
                {
                    this._dataSet = new DataSet(DataSet_Name);

                    this._dataTable = new DataTable(Main_TableName);
                    this._dataTable.Columns.Add(Code_FieldName);
                    this._dataTable.Columns.Add(Value_FieldName);

                    this._dataSet.Tables.Add(this._dataTable);
                }
                else
                {
                    // A stored DataSet without a Main table leaves _dataTable as it was; if that
                    // is null, Serialize writes nothing unless forced.
                    this._dataSet = PelraZo.Utilities.SerializationUtils.Serializer.DeserializeXml(serializedDs, typeof(DataSet), true) as DataSet;
                    if (this._dataSet.Tables.Contains(Main_TableName))
                    {
                        this._dataTable = this._dataSet.Tables[Main_TableName];
                    }
                }
            }
            catch (Exception ex)
            {
                
            }
        }


        /// <summary>
        /// Loads the same way as InitData, but the schema is only looked up by GUID; Schema.Lookup
        /// returns null when no such schema is registered, and any failure that follows is
        /// swallowed.
        /// </summary>
        public void InitDataIfExists(Document document, string schemaName, Guid schemaGuid, string schemaFieldName,
            string schemaDocumentation)
        {
            try
            {
                this._schemaName = schemaName;
                this._schemaGuid = schemaGuid;
                this._schemaFieldName = schemaFieldName;
                this._schemaDocumentation = schemaDocumentation;

                this._document = document;
                this._schemaElement = document.ProjectInformation;

                this._schema = Schema.Lookup(schemaGuid);

                var serializedDs = SchemaUtils.GetEntityValueString(this._schema, this._schemaElement, schemaFieldName);
                if (string.IsNullOrEmpty(serializedDs))
                {
                    this._dataSet = new DataSet(DataSet_Name);

                    this._dataTable = new DataTable(Main_TableName);
                    this._dataTable.Columns.Add(Code_FieldName);
                    this._dataTable.Columns.Add(Value_FieldName);

                    this._dataSet.Tables.Add(this._dataTable);
                }
                else
                {
                    this._dataSet = PelraZo.Utilities.SerializationUtils.Serializer.DeserializeXml(serializedDs, typeof(DataSet), true) as DataSet;
                    if (this._dataSet.Tables.Contains(Main_TableName))
                    {
                        this._dataTable = this._dataSet.Tables[Main_TableName];
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns a view of current rows whose Code matches CodeId, or null if building the view
        /// throws.
        /// </summary>
        protected DataView GetDataView(string CodeId)
        {
            try
            {
                return new DataView(this._dataTable,
                       DataSetUtilities.GetString4RowFilter(Code_FieldName, CodeId),
                       "",
                       DataViewRowState.CurrentRows);
            }
            catch (Exception ex)
            {
                
            }

            return null;
        }

        /// <summary>
        /// Writes only when schema, DataSet and table are all loaded; forceNullSerialization
        /// instead writes an empty string, which makes the next InitData start a fresh table.
        /// Exceptions are rethrown to the caller.
        /// </summary>
        public void Serialize(bool forceNullSerialization = false)
        {
            try
            {
                if (_schema != null && _dataSet != null && _dataTable != null)
                {
                    var serialized = Serializer.SerializeXml(_dataSet);
                    SchemaUtils.SetSchemaEntity(_schema, _schemaElement, _schemaFieldName, serialized);
                    
                    DocumentRefreshUtils.RegenerateDocument(_document);
                }
                else if (forceNullSerialization)
                {
                    SchemaUtils.SetSchemaEntity(_schema, _schemaElement, _schemaFieldName, "");
               
                    DocumentRefreshUtils.RegenerateDocument(_document);
                }
            }
            catch (Exception ex) 
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the live table, not a copy; edits reach the document only after Serialize.
        /// </summary>
        public DataTable GetDataTableMain()
        {
            try
            {
                return _dataTable;
            }
            catch (Exception ex)
            {
                
            }

            return null;
        }

        /// <summary>
        /// UniqueId is read before the delete because a deleted element can no longer be queried;
        /// the id is recorded only if the delete did not throw, and failures are swallowed.
        /// </summary>
        public void DeleteElement(Element element, ref List<string> deletedUids)
        {
            try
            {
                var uid = element.UniqueId;
                DocumentUtils.DeleteElement(element);
                deletedUids.Add(uid);
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// A row is removed only when exactly one row has that Code: an id with no match, or with
        /// two matching rows, leaves the table unchanged. AcceptChanges drops the deleted rows
        /// before Serialize writes the DataSet; exceptions, such as a null table, are rethrown.
        /// </summary>
        public void RefreshSerialization(List<string> deletedUids)
        {
            try
            {
                foreach (var uid in deletedUids)
                {
                    var dv = GetDataView(uid);
                    if (dv?.Count == 1)
                    {
                        dv[0].Delete();
                    }
                }
                _dataTable.AcceptChanges();
                Serialize();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
