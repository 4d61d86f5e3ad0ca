/*
 * Defines three fixed GUID strings that tag special parameter entries, builds ParamInfo objects
 * carrying those IDs with translated captions, and offers string extension checks that recognize
 * the same IDs. Both the builders and the checks read the same static fields, so reassigning a
 * field changes what is built and what is matched together.
 */
#region Namespaces

using PelraZo.BimCore.Enums;
using PelraZo.BimCore.Models.Parameters;

using Autodesk.Revit.DB;

using PelraZo.Revit.Extentions.Utilities;

#endregion

namespace PelraZo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        #region Public static members

        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";

        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        #endregion

        #region Public static methods

        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration",
                "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem",
                "<Create New Shared Parameter>"));
        }

        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            // Unlike the other two builders, this one also sets source, storage type and read-only
            // flag, describing an uneditable integer shared parameter.
            return new ParamInfo()
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.SharedParameter,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true
            };
        }

        public static bool IsByConfigParam(this string uid)
        {
            // String equality is ordinal and case-sensitive, so a lowercase or brace-wrapped form
            // of the same GUID returns false, as does a null uid.
            return uid == ByConfigParamGuid;
        }

        public static bool IsCreateSharedParamGuid(this string uid)
        {
            return uid == CreateSharedParamGuid;
        }

        public static bool IsCalculatedSortMarkParamGuid(this string uid)
        {
            return uid == CalculatedSortMarkParamGuid;
        }

        #endregion
    }
}
