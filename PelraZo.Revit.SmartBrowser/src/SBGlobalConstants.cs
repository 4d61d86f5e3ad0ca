/*
 * Gathers the names, colors, file names and paths the browser code shares as static members of one
 * class, plus three case-insensitive lookups that translate between short parameter names, caption
 * keys and caption text. Most fields are plain literals, but many are filled from GetString,
 * LabelUtils or application-data path helpers when the type initializes. Those values are fixed
 * for the life of the process and reflect the settings current at that moment. Static field
 * initializers run in the order they are written, so fields that read other fields must stay below
 * them. GetSubcategoriesFileNameByRegionalSettings checks the file system each time it is called.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

using PelraZo.Revit.Extentions.Utilities;
using PelraZo.Revit.SmartBrowser.Properties;
using PelraZo.Utilities;

using Autodesk.Revit.DB;
using System.Drawing;
using Autodesk.Revit.UI;
using System.Data;
using Color = System.Drawing.Color;
using ApplicationData = PelraZo.Utilities.AppDomainUtils.ApplicationData;

namespace PelraZo.Revit.SmartBrowser
{
    /// <summary>
    /// Every member is static and the fields are public and writable. Since there is no static
    /// constructor, the runtime may run the initializers any time before the first field is read.
    /// An exception from any initializer, such as a failing GetString or path helper, makes every
    /// later use of the class throw TypeInitializationException.
    /// </summary>
    public class SBGlobalConstants
    {
        public static string XML_Version = "5.0";

        public static string File_SavedJobs = "SavedJobs.xml";

        public static string Folder_MultiConfig = "MF";

        /// <summary>
        /// This is nested under Folder_MultiConfig ("MF") with a backslash separator written into
        /// the literal, so changing Folder_MultiConfig does not move this folder with it.
        /// </summary>
        public static string Folder_SortFilter = "MF\\_SFS";

        public static string Folder_History = "History";

        public static string File_SelectedParametersTMP = "tmpSelectedParameters.xml";

        /// <summary>
        /// Read from Folder_MultiConfig during type initialization, so it holds "MF" only because
        /// that field is declared above; placed higher, it would read the field while still null.
        /// Both Current fields are separate writable fields, so reassigning one leaves its source
        /// unchanged.
        /// </summary>
        public static string Folder_CurrentMultiConfig = Folder_MultiConfig;

        public static string Folder_CurrentSortFilter = Folder_SortFilter;

        public static string File_temporarySharedParametersFile = "tmp_sharedParameters.txt";

        public static string File_RenameConfigurations = "RenameConfiguration.xml";

        public static string ColumnName_GUID = "AGAGUID";

        public static string ColumnName_AGAOriginalFamily = "AGAOriginalFamily";

        public static string ColumnName_AGACurrentFamilyTypeInfo = "AGACurrentFamily";

        public static string ColumnName_AGAoType = "AGAoType";

        public static string ColumnName_AGAFamilyParameters = "AGAFamilyParameters";

        public static string ColumnName_ParametrName = "ParameterName";

        public static string ColumnName_FullPath = "FullPath";

        public static string ColumnName_PngPath = "PngPath";

        public static string ColumnName_DwfxPath = "DwfxPath";

        public static string ColumnName_Path = "Path";

        public static string ColumnName_Category = "Category";

        public static string ColumnName_FamilyName = "Family";

        public static string ColumnName_InsertType = "InsertType";

        public static string ColumnName_UnitSystem = "UnitSystem";

        /// <summary>
        /// Takes the label Revit shows for the OmniClass description built-in parameter, in the
        /// language of the running Revit session, once at type initialization.
        /// </summary>
        public static string ColumnName_OmniClassTitle = LabelUtils.GetLabelFor(BuiltInParameter.OMNICLASS_DESCRIPTION);

        /// <summary>
        /// Copies the const htmlInnerText_Type ("Type"); consts are substituted at compile time, so
        /// this works even though that const is declared further down.
        /// </summary>
        public static string ColumnName_TypeName = htmlInnerText_Type;

        /// <summary>
        /// Every space in the caption text is replaced by Environment.NewLine, so a caption "A B C"
        /// becomes three lines.
        /// </summary>
        public static string ColumnName_RearrangeParams = Ac.Mui.Localization.GetString("globalCaptionRearrangeParameters").Replace(" ", Environment.NewLine);

        public static string ColumnName_Select = "Select";

        public static string ColumnName_OriginalFileName = Ac.Mui.Localization.GetString("column_OriginalFileName");

        public static string ColumnName_JobName = "Job Name";

        public static string ColumnName_Name = Ac.Mui.Localization.GetString("column_Name");

        public static string ColumnName_JobFolder = "JobFolder";

        public static string ColumnName_OriginailFilePath = "OriginalFilePath";

        public static string ColumnName_ModificationRunDate = Ac.Mui.Localization.GetString("column_ModificationRunDate");

        public static string ColumnName_Date = Ac.Mui.Localization.GetString("column_Date");

        public static string ColumnName_SavedJob = "SavedJobObject";

        /// <summary>
        /// Holds the same "FullPath" text as ColumnName_FullPath, so a column named through either
        /// field is the same column in any lookup by name.
        /// </summary>
        public static string ColumnName_FullPathSort = "FullPath";

        public static string ColumnName_ValueSort = "Value";

        public static string ColumnName_FilesSort = "Files";

        /// <summary>
        /// Each FromArgb(r, g, b) call yields a fully opaque color (alpha 255); the values are
        /// built once and shared by every reader.
        /// </summary>
        public static Color Color_sharedParameter = Color.FromArgb(155, 211, 221);

        public static Color Color_newSharedParameter = Color.FromArgb(38, 196, 198);

        public static Color Color_newParameter = Color.FromArgb(181, 223, 159);

        public static Color Color_missingParameter = Color.FromArgb(240, 142, 142);

        public static Color Color_typeParameter = Color.FromArgb(223, 198, 168);

        public static Color Color_FamilyParameter = Color.FromArgb(180, 130, 70);

        public static Color Color_instanceParameter = Color.FromArgb(255, 255, 255);

        public static Color Color_noParameter = Color.FromArgb(135, 135, 135);

        public static Color Color_changedInstanceType = Color.FromArgb(110, 160, 140);

        public static Color Color_changedGroup = Color.FromArgb(128, 128, 0);

        public static Color Color_changedParameterType = Color.FromArgb(64, 0, 64);

        public static Color Color_changedBuiltInParameter = Color.FromArgb(255, 128, 192);

        public static Color Color_changedIsShared = Color.FromArgb(255, 230, 140);

        public static Color Color_changedValue = Color.FromArgb(0, 130, 0);

        public static Color Color_readOnlyValue = Color.Gray;

        public static Color Color_modifiedParameter = Color.FromArgb(253, 207, 102);

        public static Color Color_definedByFormula = Color.FromArgb(226, 219, 114);

        public static Color Color_CreateSubCategories = Color.FromArgb(170, 170, 0);

        public static string variable_IsDefault = "IsDefault";

        /// <summary>
        /// The Prefix_x_ fields end with an underscore and the Prefix__x fields begin with one;
        /// "sp_" and "_sp" are different strings, so code that tests for one form will not match
        /// the other.
        /// </summary>
        public static string Prefix_sp_ = "sp_";

        public static string Prefix_sg_ = "sg_";

        public static string Prefix_grouping_ = "grouping_";

        public static string Prefix__sp = "_sp";

        public static string Prefix__sg = "_sg";

        public static string Prefix__sfs = "_sfs";

        /// <summary>
        /// Resolved once, when the type initializes, from the two resource strings through
        /// ApplicationData.GetFolderPath.
        /// </summary>
        public static string InitialDirectory = ApplicationData.GetFolderPath(Properties.Resources.ApplicationData_ProductF85, Properties.Resources.ApplicationData_SubProductF85);

        /// <summary>
        /// These file names are const, so their values are copied at compile time into every
        /// assembly that reads them. Changing one means rebuilding those assemblies, unlike the
        /// static fields above, which are read at run time.
        /// </summary>
        public const string File_FamilyBrowserConfigurationSettings = "FamilyBrowserConfigurationSettings.xml";

        public const string File_FamiliesXML = "FamilyParameters.xml";

        public const string File_SelectedParametersSubCategoryDataFile = "SubCategorySelectedParameters.xml";

        public const string File_SelectedParametersSharedParameterCreationDataFile = "SharedParameterCreationSelectedParameters.xml";

        public const string File_SubCategoryDataConfigurationDataFile = "_SubCategoryConfigurationData.xml";

        public const string File_SharedParameterCreationConfigurationDataFile = "_SharedParameterCreationConfigurationData.xml";

        public const string File_SharedParametersSelectedRowsFile = "CreatedSharedParametersFile.xml";

        public const string File_DataLoadConfigurationFile = "SubCategoriesConfiguration.xml";

        public const string File_XMLDataLoadConfigurationFile = "XMLDataLoadConfiguration.xml";

        public const string File_XMLDataLoadConfigurationCompanyFile = "XMLCompanyDataLoadConfiguration.xml";

        public const string File_XMLDataLocationFile = "XMLDataLocationFile.xml";

        public const string File_BrowserOptionsFormSetting = "BrowserOptionsFormSettings.xml";

        public const string File_SharedParametersLocationsFile = "SharedParametersLocationsConfigurationFile.xml";

        public const string File_GeneralConfigurationFile = "GeneralConfigurationFile.xml";

        public const string File_UserCredentialsFile = "UserCredentials.xml";

        public static string ParameterName_Manufacturer = "Manufacturer";

        public static string ParameterName_Version = "SmartRevit_Versie";

        public static string ParameterValue_Version = "2012.1";

        public static string ParameterName_UpdateDate = "Datum_Gewijzigd";

        /// <summary>
        /// The txt fields hold the canonical spellings that GettxtName returns; for example,
        /// txtLineColor equals GettxtName("globalCaptionLineColor").
        /// </summary>
        public static string txtCategoryName = "CategoryName";

        public static string txtSubCategoryName = "SubCategoryName";

        public static string txtLineWeight = "LineWeight";

        public static string txtIsCuttable = "IsCuttable";

        public static string txtLineColor = "LineColor";

        public static string txtMaterial = "Material";

        public static string txtSelected = "Selected";

        public static string txtLineWeightForCut = "LineWeightForCut";

        /// <summary>
        /// Maps one of eight known names to its caption text by lowercasing the input and fetching
        /// the matching globalCaption key. For example, "LineWeight" becomes "lineweight" and
        /// yields GetString("globalCaptionLineWeight"). Any other name, such as "Width", comes back
        /// unchanged with its original casing. A null name throws NullReferenceException from
        /// ToLower.
        /// </summary>
        internal static string GetColumnName(string parameterName)
        {
            switch (parameterName.ToLower())
            {
                case "categoryname":
                    return Ac.Mui.Localization.GetString("globalCaptionCategoryName");

                case "subcategoryname":
                    return Ac.Mui.Localization.GetString("globalCaptionSubCategoryName");

                case "lineweight":
                    return Ac.Mui.Localization.GetString("globalCaptionLineWeight");

                case "iscuttable":
                    return Ac.Mui.Localization.GetString("globalCaptionIsCuttable");

                case "lineweightforcut":
                    return Ac.Mui.Localization.GetString("globalCaptionLineWeightForCut");

                case "linecolor":
                    return Ac.Mui.Localization.GetString("globalCaptionLineColor");

                case "material":
                    return Ac.Mui.Localization.GetString("globalCaptionMaterial");

                case "selected":
                    return Ac.Mui.Localization.GetString("globalCaptionSelected");

                default:
                    return parameterName;
            }
        }

        /// <summary>
        /// Uses the same eight cases as GetColumnName but returns the resource key itself rather
        /// than its text. For example, both "iscuttable" and "IsCuttable" give
        /// "globalCaptionIsCuttable". Unknown names pass through unchanged, and null throws.
        /// </summary>
        internal static string GetGlobalCaptionName(string parameterName)
        {
            switch (parameterName.ToLower())
            {
                case "categoryname":
                    return "globalCaptionCategoryName";

                case "subcategoryname":
                    return "globalCaptionSubCategoryName";

                case "lineweight":
                    return "globalCaptionLineWeight";

                case "iscuttable":
                    return "globalCaptionIsCuttable";

                case "lineweightforcut":
                    return "globalCaptionLineWeightForCut";

                case "linecolor":
                    return "globalCaptionLineColor";

                case "material":
                    return "globalCaptionMaterial";

                case "selected":
                    return "globalCaptionSelected";

                default:
                    return parameterName;
            }
        }

        /// <summary>
        /// Inverse of GetGlobalCaptionName: a key such as "GLOBALCAPTIONMATERIAL" returns
        /// "Material", so GettxtName(GetGlobalCaptionName("linecolor")) restores the canonical
        /// "LineColor". A plain name or any other text is returned unchanged. A new name must be
        /// added to all three switches to round-trip.
        /// </summary>
        internal static string GettxtName(string parameterName)
        {
            switch (parameterName.ToLower())
            {
                case "globalcaptioncategoryname":
                    return "CategoryName";

                case "globalcaptionsubcategoryname":
                    return "SubCategoryName";

                case "globalcaptionlineweight":
                    return "LineWeight";

                case "globalcaptioniscuttable":
                    return "IsCuttable";

                case "globalcaptionlineweightforcut":
                    return "LineWeightForCut";

                case "globalcaptionlinecolor":
                    return "LineColor";

                case "globalcaptionmaterial":
                    return "Material";

                case "globalcaptionselected":
                    return "Selected";

                default:
                    return parameterName;
            }
        }

        /// <summary>
        /// Numbering starts at 1, so UpdatedFiles is 2, NewAndUpdatedFiles is 3 and NoModifications
        /// is 4. An unassigned value (default 0) matches no member.
        /// </summary>
        public enum SynchronizationStatus
        {
            NewFiles = 1,

            UpdatedFiles,

            NewAndUpdatedFiles,

            NoModifications
        }

        /// <summary>
        /// Read once at type initialization from the same keys GetColumnName uses for
        /// "categoryname" and "selected". They match its output unless the text behind those keys
        /// changes later in the process.
        /// </summary>
        public static string ColumnHeaderName_CategoryName = Ac.Mui.Localization.GetString("globalCaptionCategoryName");

        public static string ColumnHeaderName_Selected = Ac.Mui.Localization.GetString("globalCaptionSelected");

        public const string File_templatefile = "tmpForLoading.rvt";

        /// <summary>
        /// Fixed at type initialization like the search-combo texts below it, so a later change of
        /// display language does not reach these fields.
        /// </summary>
        public static string treeRootFamilies = Ac.Mui.Localization.GetString("globalCaptionCatalogFamilies");

        public const string treeChildEmpty = "<Empty>";

        public static string FamilyName = Ac.Mui.Localization.GetString("comboBoxItemSearchFamilyName");

        public static string FamilyType = Ac.Mui.Localization.GetString("comboBoxItemSearchFamilyType");

        public static string ParameterName = Ac.Mui.Localization.GetString("comboBoxItemSearchParameterName");

        public static string ParameterValue = Ac.Mui.Localization.GetString("comboBoxItemSearchParameterValue");

        public static string VersionValue = Ac.Mui.Localization.GetString("columnHeaderVersion");

        public static string equals = Ac.Mui.Localization.GetString("comboBoxItemSearchEquals");

        public static string doesNotEqual = Ac.Mui.Localization.GetString("comboBoxItemSearchDoesNotEqual");

        public static string isGreaterThan = Ac.Mui.Localization.GetString("comboBoxItemSearchIsGreaterThan");

        public static string isGreaterThanOrEqualsTo = Ac.Mui.Localization.GetString("comboBoxItemSearchIsGreaterThanOrEqualsTo");

        public static string isLessThan = Ac.Mui.Localization.GetString("comboBoxItemSearchIsLessThan");

        public static string isLessThanOrEqualsTo = Ac.Mui.Localization.GetString("comboBoxItemSearchIsLessThanOrEqualsTo");

        public static string contains = Ac.Mui.Localization.GetString("comboBoxItemSearchContains");

        public static string doesNotContain = Ac.Mui.Localization.GetString("comboBoxItemSearchDoesNotContain");

        public static string beginsWith = Ac.Mui.Localization.GetString("comboBoxItemSearchBeginsWith");

        public static string doesNotBeginWith = Ac.Mui.Localization.GetString("comboBoxItemSearchDoesNotBeginWith");

        public static string endsWith = Ac.Mui.Localization.GetString("comboBoxItemSearchEndsWith");

        public static string doesNotEndWith = Ac.Mui.Localization.GetString("comboBoxItemSearchDoesNotEndWith");

        public const string ImageLocation = "http://www.cgtrader.com/out/pictures/master/1/";

        public const string ItemToByLink = "http://www.cgtrader.com/index.php?cl=details&anid=";

        public const string treeRootFamiliesWeb = "CGTRADER Families";

        public static string ColumnName_Version = Ac.Mui.Localization.GetString("columnHeaderVersion");

        public static string ColumnName_Price = Ac.Mui.Localization.GetString("comboBoxItemSearchPrice");

        public static string ColumnName_Description = Ac.Mui.Localization.GetString("labelDescription");

        public static string ColumnName_Seller = Ac.Mui.Localization.GetString("columnHeaderSeller");

        public static string ColumnName_Manufacturer = Ac.Mui.Localization.GetString("labelManufacturer");

        public const string htmlInnerText_Type = "Type";

        public const string htmlInnerText_TypeForRead = "<th>type</th>";

        public const string htmlAlignLeft = "left";

        public const string htmlAlignCenter = "center";

        public const string htmlTh = "th";

        public const string htmlTd = "td";

        public static string AllCategories = Ac.Mui.Localization.GetString("comboBoxItemAllCategories");

        public static string SmartModelling = Ac.Mui.Localization.GetString("comboBoxItemSmartModelling");

        public static string FastDocumentation = Ac.Mui.Localization.GetString("comboBoxItemFastDocumentation");

        public static string BimTreeManager = Ac.Mui.Localization.GetString("comboBoxItemBimTreeManager");

        public static string SmartAssemblies = Ac.Mui.Localization.GetString("comboBoxItemSmartAssemblies");

        public static string CutOpeningPro = Ac.Mui.Localization.GetString("comboBoxItemCutOpeningPro");

        public static string SustainableDesign = Ac.Mui.Localization.GetString("comboBoxItemSustainableDesign");

        public static string WoodFraming = Ac.Mui.Localization.GetString("comboBoxItemWoodFraming");

        public static string MEPEngineeringPro = Ac.Mui.Localization.GetString("comboBoxItemMEPEngineeringPro");

        public static string SmartBrowserPro = Ac.Mui.Localization.GetString("comboBoxItemSmartBrowserPro");

        public const string CloudManageRole = "manage";

        /// <summary>
        /// Returns the subcategory list file name to use inside directory. The default is
        /// "SubCategories.txt", switched to "SubCategories.nl.txt" when the machine location ID is
        /// 176 or the language code is "nl", and that file exists there. Only the bare name is
        /// returned, not a joined path. For example, language "nl" with no .nl file in directory
        /// gives "SubCategories.txt".
        /// </summary>
        public static string GetSubcategoriesFileNameByRegionalSettings(string directory)
        {
            string fileName = "SubCategories.txt";
            // Any exception from the region lookups or the existence check is swallowed and leaves
            // the default name, so the caller always gets a name back and never sees the error.
            try
            {
                var loc = RegionalUtilsHelper.GetMachineCurrentLocationGeoID();
                var regLangSet = PelraZo.Utilities.RegionUtils.GetCurrentCultureInfoTwoLettersForLanguageSet();

                // Either condition alone is enough; the existence check still guards the switch,
                // so a missing translated file falls back to the default.
                if (loc == 176 || regLangSet == "nl")
                {
                    if (InputOutputUtilities.FileExists(Path.Combine(directory, "SubCategories.nl.txt")))
                    {
                        fileName = "SubCategories.nl.txt";
                    }
                }
            }
            catch { }
            return fileName;
        }

        public static string libraryName = "Metric";

        /// <summary>
        /// Built from libraryName above, so it must stay below that field.
        /// InstalledComponent?.LibraryLocation passes null instead of throwing when
        /// InstalledComponent is null, and the combined path ends in the libraryName folder.
        /// </summary>
        public static string libraryPath = Path.Combine(LibraryUtilities.GetInstalledLibraryLocation(CurrentComponent.InstalledComponent?.LibraryLocation), libraryName);

        /// <summary>
        /// Depends on libraryPath being initialized first, so the template is looked for inside
        /// that library folder. fullPathTemplateToCopy below resolves the same file name under
        /// application data instead.
        /// </summary>
        public static string FilePath_RfaTemplate = Path.Combine(libraryPath, File_templatefile);

        /// <summary>
        /// SpecialFolder.ApplicationData is the current user's roaming application data folder.
        /// </summary>
        public static string ApplicationDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

        /// <summary>
        /// Copies ApplicationDataPath, which must be declared above for this field to get the
        /// folder rather than null.
        /// </summary>
        public static string folderPath = ApplicationDataPath;

        public static string fullPathTemplateToCopy = ApplicationData.GetFilePath(File_templatefile);

        /// <summary>
        /// The log file name comes from resources and is resolved under application data once, at
        /// type initialization.
        /// </summary>
        public static string logFile = ApplicationData.GetFilePath(Properties.Resources.SmartBrowser_LogFile);
    }
}
