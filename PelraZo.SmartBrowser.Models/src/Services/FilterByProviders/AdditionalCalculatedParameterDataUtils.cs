/*
 * Builds synthetic ParameterData entries that do not come from a Revit parameter. All of them use
 * BuiltInParameter.INVALID, empty ForgeTypeIds and IsDummy, and they are recognised elsewhere by
 * fixed GUID strings. The filter provider in this namespace checks the family-name and type-name
 * GUIDs so it can take their ValueGetterSetter instead of building a parameter-based one.
 */
using Autodesk.Revit.DB;
using PelraZo.BimCore.Enums;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.SmartBrowser.Mui;
using System;
using System.Text;

namespace PelraZo.SmartBrowser.Models.Services.FilterByProviders
{
    public static class AdditionalCalculatedParameterDataUtils
    {
        /// <summary>
        /// These GUIDs are public, static and mutable. Comparisons against ParameterData.Guid are
        /// plain string equality, so case and format must match exactly.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CalculatedSortMarkParamGuid = "B273BE14-07CA-4EB1-8B5C-2281BA8C9150";
        public static string CalculatedFamilyNameParamGuid = "5D839C1B-4682-4833-BC84-5FB8650EE950";
        public static string CalculatedTypeNameParamGuid = "A2897083-9126-45F5-8167-B0153473FB8B";


        /// <summary>
        /// Marked dummy, with no Calculated source and no value getter. The caption comes from the
        /// localized string table, with an English fallback.
        /// </summary>
        public static ParameterData ConstructByConfigurationParameterData()
        {
            return new ParameterData(SmartBrowserMui.GetString("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"),
                                    StorageType.None, new ForgeTypeId(), new ForgeTypeId(), new ForgeTypeId(),
                                    BuiltInParameter.INVALID, string.Empty, true, false, guid: ByConfigParamGuid) { IsDummy = true };
        }

        /// <summary>
        /// Unlike the name entries, this one has no ValueGetterSetter attached, and its GUID is not
        /// among those the filter provider special-cases.
        /// </summary>
        public static ParameterData ConstructSortMarkNumberParameterData()
        {
            return new ParameterData(SmartBrowserMui.GetString("globalCaptionParameterSortMarkNumber", "Sort Mark Number"),
                                    StorageType.Integer, new ForgeTypeId(), new ForgeTypeId(), new ForgeTypeId(),
                                    BuiltInParameter.INVALID, string.Empty, true, false, guid: CalculatedSortMarkParamGuid)
            { Source = ParameterSource.Calculated, IsDummy = true };
        }
        /// <summary>
        /// The attached FamilyNameForTypeValueProvider returns oType.Family.FamilyName, so the
        /// value is computed from the type object rather than read from a parameter.
        /// </summary>
        public static ParameterData ConstructCalculatedFamilyNameParameterData()
        {
            return new ParameterData(SmartBrowserMui.GetString("comboBoxItemSearchFamilyName", "Family Name"),
                                    StorageType.String, new ForgeTypeId(), new ForgeTypeId(), new ForgeTypeId(),
                                    BuiltInParameter.INVALID, string.Empty, isInstanceParameter: true, isReadOnly: false, guid: CalculatedFamilyNameParamGuid)
            { Source = ParameterSource.Calculated, IsDummy = true, ValueGetterSetter = new FamilyNameForTypeValueProvider() };
        }
        /// <summary>
        /// Same shape as the family-name entry, but TypeNameForTypeValueProvider returns oType.Name
        /// instead.
        /// </summary>
        public static ParameterData ConstructCalculatedTypeNameParameterData()
        {
            return new ParameterData(SmartBrowserMui.GetString("globalCaptionTypeName", "TypeName"),
                                    StorageType.String, new ForgeTypeId(), new ForgeTypeId(), new ForgeTypeId(),
                                    BuiltInParameter.INVALID, string.Empty, isInstanceParameter: true, isReadOnly: false, guid: CalculatedTypeNameParamGuid)
            { Source = ParameterSource.Calculated, IsDummy = true, ValueGetterSetter = new TypeNameForTypeValueProvider() };
        }
    }
}
