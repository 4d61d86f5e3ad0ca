/*
 * Switches off dynamic update in an extensible-storage entity stored on ProjectInformation and
 * found through a fixed schema GUID. TurnOffRevitExtensionsDynamicUpdate does nothing when that
 * schema is not registered, when the document or ProjectInformation is null, or when no valid
 * entity is stored.
 */
using PelraZo.Revit.Extentions.Utilities;
using Autodesk.Revit.DB.ExtensibleStorage;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelraZo.Revit.Extentions.Common.REX
{
    public class RevitExtensionsDynamicUpdate
    {
        public static string ExtensionsDynamicUpdateSchemaGUID = "a374c6a6-0384-41a3-b052-7947262d222f";
        public static string FieldEnableDynamicUpdate = "EnableDynamicUpdate";
        public static string FieldEnableDynamicUpdateExtensions = "DynamicUpdateExtensions";

        public static void TurnOffRevitExtensionsDynamicUpdate(Autodesk.Revit.DB.Document doc)
        {
            try
            {
                var schema = GetRevitExtensionsDynamicUpdateSchema();
                if (schema != null)
                {
                    if (doc != null && doc.ProjectInformation != null)
                    {
                        var entity = doc.ProjectInformation.GetEntity(schema);
                        if (entity != null && entity.IsValid())
                        {
                            entity.Set<bool>(FieldEnableDynamicUpdate, false);
                            // A new dictionary replaces the stored map, so any keys other than
                            // these four are dropped, and these four are stored as false.
                            IDictionary<string, bool> dynamicUpdateExtensions = new Dictionary<string, bool>();
                            dynamicUpdateExtensions["DReinfBeam"] = false;
                            dynamicUpdateExtensions["DReinfColumn"] = false;
                            dynamicUpdateExtensions["DReinfFootingSpread"] = false;
                            dynamicUpdateExtensions["DReinfWall"] = false;
                            entity.Set<IDictionary<string, bool>>(FieldEnableDynamicUpdateExtensions, dynamicUpdateExtensions);
                            // Writes the modified entity back; SetEntity changes the document and
                            // so needs an open transaction, and without one the exception is
                            // swallowed and nothing changes.
                            doc.ProjectInformation.SetEntity(entity);
                        }
                    }
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Returns null when no schema with this GUID is registered in the session.
        /// </summary>
        public static Schema GetRevitExtensionsDynamicUpdateSchema()
        {
            return Schema.Lookup(new Guid(ExtensionsDynamicUpdateSchemaGUID));
        }
    }
}
