/*
 * Describes one family for a library: file location and metadata, its types, family-level
 * parameters and the subcategories to create, all serialized to XML. It also holds UI-only state
 * such as update status and tags, which is excluded from XML and set through SetProperty. Two
 * families are equal when their paths match ignoring case and their names match exactly, and
 * hashing uses only the lowercased path. An optional TypeSearcher chooses which type name
 * DisplayName and ToolTipDesc show.
 */
using PelraZo.BimCore.Enums;
using PelraZo.Utilities;
using PelraZo.Utilities.WebUtils;
using PelraZo.Wpf.Extensions.Base;
using PelraZo.Utilities.SerializationUtils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching;
using PelraZo.ElementExtentions;
using PelraZo.Revit.UnitUtilities;
using PelraZo.Common.ValueProviders.Interfaces;
using System.Collections;
using System.IO.IsolatedStorage;
using Autodesk.Revit.DB;
using System.ComponentModel.DataAnnotations;

namespace PelraZo.SmartBrowser.Models.FamilyLibrary
{
    public class oFamily : BindableBase, IEquatable<oFamily>, IEqualityComparer<oFamily>
    {
        //================ ONLY LOCAL USE, NOT FOR XML ILTER ======================
        public FamilyComparisionResult comparisionResult = null;
        [XmlIgnore] private LibraryStatus _familyUpdateStatus;
        [XmlIgnore] private bool _isTagged = false;
        [XmlIgnore] private string _familyTags;

        //================ CONSTANTS ==============================================
        public string XMLVersion { get; set; }
        public string FolderName { get; set; }
        public string ParentFolderName { get; set; }
        public string RootFolder { get; set; }
        public string UnitType { get; set; }
        public string FamilyName { get; set; }
        [XmlElement(IsNullable = true)] public string Manufacturer { get; set; }
        [XmlElement(IsNullable = true)] public string OmniclassTitle { get; set; }
        public FamilyAndTypeInfo FamilyStatus { get; set; }
        public string AdditionalDesc { get; set; }
        public string Version { get; set; }
        public string Category { get; set; }
        public long CategoryID { get; set; }
        public string HostType { get; set; }
        public string DateModified { get; set; }
        public string DateCreated { get; set; }
        public string Path { get; set; }
        /// <summary>
        /// The file check runs on every read; when Path is not an existing file, FilePath and
        /// FileName both return "cloud".
        /// </summary>
        [XmlIgnore] public string FilePath { get { return File.Exists(Path) ? Path : "cloud"; } }
        [XmlIgnore] public string FileName { get { return File.Exists(Path) ? System.IO.Path.GetFileName(Path) : "cloud"; } }

        public long FileSizeBytes { get; set; } = 0;
        /// <summary>
        /// Write-only text setter. Text that does not parse as a whole number leaves FileSizeBytes
        /// unchanged.
        /// </summary>
        [XmlIgnore] public string FileSizeBytesStr { set { if (long.TryParse(value, out long result)) FileSizeBytes = result; } }
        /// <summary>
        /// The size of the file as text. Sizes of 1024 bytes and more are shown in KB
        /// with one decimal place, smaller sizes in bytes.
        /// </summary>
        [XmlIgnore] public string FileSizeTxt {
            // Example: 1536 bytes gives "1.5 KB", with the decimal mark of the current culture;
            // 512 gives "512 B"; 0 gives an empty string.
            get
            {
                if (FileSizeBytes == 0)
                {
                    return "";
                }
                else if (FileSizeBytes >= 1024)
                {
                    // Convert to KB
                    float sizeInKB = FileSizeBytes / 1024f;
                    return $"{sizeInKB:n1} KB";
                }
                else
                {
                    return FileSizeBytes.ToString() + " B"; 
                }
            }
        }
        public string PNGPath { get; set; }
        [XmlElement(IsNullable = true)] public string DWFXPath { get; set; }
        public List<string> DWFXFiles { get; set; }
        public ParametersOrderedStatusEnum ParametersOrderedStatus { get; set; }
        public bool SystemFamily { get; set; }
        /// <summary>
        /// Setting true always yields Ordered. Setting false only turns Ordered into
        /// OrderedAndDisabled and leaves any other status as it was.
        /// </summary>
        [XmlIgnore] public bool ParametersOrdered {
            get => ParametersOrderedStatus == ParametersOrderedStatusEnum.Ordered;

            set
            {
                if (value)
                    ParametersOrderedStatus = ParametersOrderedStatusEnum.Ordered;
                else
                {
                    if (ParametersOrderedStatus == ParametersOrderedStatusEnum.Ordered)
                        ParametersOrderedStatus = ParametersOrderedStatusEnum.OrderedAndDisabled;
                }
            }
                }
        /// <summary>
        /// Reads true for every status except OrderedAndDisabled. Setting true forces Ordered even
        /// if the parameters were never ordered, and setting false forces OrderedAndDisabled.
        /// </summary>
        [XmlIgnore] public bool ParametersOrderEnabled {

            get => ParametersOrderedStatus != ParametersOrderedStatusEnum.OrderedAndDisabled;
            set => ParametersOrderedStatus = value ? ParametersOrderedStatusEnum.Ordered : ParametersOrderedStatusEnum.OrderedAndDisabled;


        }

        public List<oType> Types { get; set; }
        public List<ParameterData> FamilyParameters { get; set; }
        [XmlElement(IsNullable = true)] public SubcategoryCollection SubCategoriesForCreation { get; set; }
        /// <summary>
        /// Follows the XmlSerializer Specified convention, so a null SubCategoriesForCreation is
        /// left out of the XML.
        /// </summary>
        [XmlIgnore] public bool SubCategoriesForCreationSpecified => SubCategoriesForCreation != null;
        /// <summary>
        /// True when PNGPath names an existing file or is a valid URL.
        /// </summary>
        [XmlIgnore] public bool IsPNGAvailable => InputOutputUtilities.FileExists(PNGPath) || URLUtils.IsValidURL(PNGPath);


        //=========================================================================



        //================ VOLATILE PROPERTIES ====================================
        /// <summary>
        /// Returns the name of the first type found by the type searcher,
        /// or the family name when there is no searcher or no type is found.
        /// </summary>
        [XmlIgnore] public string DisplayName {
            // The search runs over Types again on every read.
            get
            {
                if (TypeSearcher == null)
                    return FamilyName;
                else
                    return TypeSearcher.Search(Types)?.FirstOrDefault()?.Name ?? FamilyName;
            }
        }
        /// <summary>
        /// This property gets the family name and if the type search option is applied, 
        /// it retrieves as well the type name.
        /// </summary>
        [XmlIgnore] public string ToolTipDesc {
            get
            {
                // Example: family "Door" in category "Doors", with a searcher matching type "900",
                // gives "Door : 900", a line break, then "Doors". With a searcher but no match,
                // the type part repeats the family name.
                string typeName = TypeSearcher != null ? " : " + DisplayName : "";
                return FamilyName + typeName + "\n" + Category;
            }
        }


        /// <summary>
        /// Not serialized, so copies made by CloneFamily come back without a searcher.
        /// </summary>
        [XmlIgnore] public ISearcher<oType> TypeSearcher { get; set; }

        //=========================================================================

        /// <summary>
        /// Empty Contructor
        /// </summary>
        public oFamily()
        {
        }

        public override string ToString()
        {
            return FamilyName + " : " + Path;
        }
        public oFamily CloneFamily()
        {
            // Copies through XML serialization, so members marked XmlIgnore, such as TypeSearcher,
            // FamilyUpdateStatus, IsTagged and FamilyTags, are not carried over.
            return Serializer.CloneObjectByXmlSerialization(this);
        }
        public oFamily CloneByObject()
        {
            return PelraZo.ElementUtils.ReflectionUtils.ReflectionUtils.CloneObject(this);
        }
        public override bool Equals(object? obj)
        {
            return Equals(obj as oFamily);
        }

        /// <summary>
        /// Path is compared ignoring case, FamilyName with case.
        /// </summary>
        public bool Equals(oFamily? other)
        {
            if (Path.ToLower() != other?.Path.ToLower()) 
                return false;
            else
                return FamilyName == other?.FamilyName;
        }

        // This code is suitable for a POCO (Plain Old CLR Object)
        // suitable for use in hashing algorithms and data structures such as a hash table.
        public override int GetHashCode()
        {
            // Only the path feeds the hash, and families that are equal share a lowercased path. A
            // null Path hashes to 0.
            return Path?.ToLowerInvariant().GetHashCode() ?? 0;
        }

        /// <summary>
        /// The comparer form delegates to the first argument's own Equals.
        /// </summary>
        public bool Equals(oFamily? x, oFamily? y)
        {
            return x.Equals(y);
        }

        public int GetHashCode(oFamily obj)
        {
            return GetHashCode();
        }
        /// <summary>
        /// UI-only state; the value goes through SetProperty so bindings can follow it.
        /// </summary>
        [XmlIgnore]public LibraryStatus FamilyUpdateStatus 
        { 
            get => _familyUpdateStatus; 
            set =>  SetProperty(ref _familyUpdateStatus, value);
        }

        [XmlIgnore] public bool IsTagged
        {
            get => _isTagged;
            set => SetProperty(ref _isTagged, value);
        }

        [XmlIgnore]
        public string FamilyTags
        {
            get => _familyTags;
            set => SetProperty(ref _familyTags, value);
        }
    }
}
