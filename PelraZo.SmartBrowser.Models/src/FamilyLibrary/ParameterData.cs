/*
 * Describes one Revit parameter of a family or type, stored as XML attributes and elements for a
 * family library, with derived members for display and comparison. Identity comes from
 * ParameterGUID, which combines the name or built-in id, Source and the shared guid; Equals,
 * GetHashCode and oType's lookup indexer all rely on it. The indexer over oType turns stored text
 * or API values into a number, an enum or a string, unless a ValueGetterSetter is set, which then
 * supplies every value. Source and ParameterGUID are computed once on first read and cached, so
 * the flags they use must be set before either is read.
 */
using PelraZo.BimCore.Enums;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementExtentions;
using PelraZo.Revit.UnitUtilities;
using PelraZo.Utilities.Extensions;
using PelraZo.Wpf.Extensions.Base;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using BuiltInParameter = Autodesk.Revit.DB.BuiltInParameter;

namespace PelraZo.SmartBrowser.Models.FamilyLibrary
{
    public class ParameterData : IEquatable<ParameterData>
    {
        /// <summary>
        /// Compared with BuiltInParam to give this particular parameter enum handling in the
        /// indexer and in ParameterValueDisplay.
        /// </summary>
        private const BuiltInParameter WallFunctionParameter = (BuiltInParameter)(-1001006);

        /// <summary>
        /// Not serialized. A dummy keeps Source at Unknown unless Source is set explicitly.
        /// </summary>
        [XmlIgnore] public bool IsDummy { get; set; } = false;

        //================ ONLY LOCAL USE, NOT FOR XML ILTER ======================
        public FamilyComparisionResult comparisionResult;
        //================ CONSTANTS ==============================================
        [XmlAttribute] public string ParameterName { get; set; } = string.Empty;
        [XmlAttribute] public bool IsFamilyParameter { get; set; }
        [XmlAttribute] public bool IsDeterminedByFormula { get; set; }
        [XmlAttribute] public double ParameterApiValue { get; set; } // Used primarly for updating parameters, to accept a new value. This system should work becasue we already determined that is instance, that it is double and that it has Formula.
        [XmlAttribute] public string ParameterValue { get; set; } = string.Empty;
        [XmlAttribute] public string Formula { get; set; } = string.Empty;
        [XmlAttribute] public string ParameterUnits { get; set; } = string.Empty;
        [XmlAttribute] public string ParameterGroup { get; set; } = string.Empty;
        [XmlAttribute] public string ParameterType { get; set; } = string.Empty;
        [XmlAttribute] public bool ParameterIsInstance { get; set; }
        [XmlAttribute] public bool ParameterIsDouble { get; set; }
        /// <summary>
        /// Derived on every read from DisplayUnitTypeParameter and not serialized. The indexer uses
        /// it to choose between ParameterApiValue and parsing ParameterValue.
        /// </summary>
        [XmlIgnore] public ForgeTypeId UnitTypeByDisplayUnitType { get => PelraZo.Revit.UnitUtilities.HelperUtilities.UnitTypeEnumerator.GetUnitType(this.DisplayUnitTypeParameter); }
        [XmlAttribute] public StorageType BuiltInStorageType { get; set; }

        [XmlElement] public ForgeTypeId DisplayUnitTypeParameter { get; set; } = new ForgeTypeId();
        [XmlElement] public ForgeTypeId BuiltInParamGroup { get; set; } = new ForgeTypeId();
        [XmlElement] public ForgeTypeId BuiltInParameterType { get; set; } = new ForgeTypeId();
        [XmlAttribute] public BuiltInParameter BuiltInParam { get; set; } = BuiltInParameter.INVALID;
        [XmlAttribute] public bool isShared { get; set; }
        [XmlAttribute] public bool isReadOnly { get; set; }
        [XmlAttribute] public string Guid { get; set; } = string.Empty;

        /// <summary>
        /// Information about the material of the parameter.
        /// </summary>
        [XmlElement(ElementName = "Material", IsNullable = true)] public MaterialInfo? Material { get; set; }
        //============= VOLATILE PROPERTIES =======================================
        [XmlIgnore] public bool MaterialSpecified => Material != null;
        /// <summary>
        /// Name followed by the guid in parentheses, for example "Width (abc)"; with an empty Guid
        /// it reads "Width ()".
        /// </summary>
        [XmlIgnore] public string ParameterNameGuid
        {
            get
            {
                return ParameterName + " (" + Guid + ")";
            }
        }
        /// <summary>
        /// Example: a shared instance parameter named "Width" reads "Width : Instance Shared",
        /// while a parameter whose Source stays Unknown shows only its name.
        /// </summary>
        [XmlIgnore] public string NameSource {
            get 
            {
                if (Source == ParameterSource.Unknown)
                {
                    return ParameterName;
                }
                return ParameterName + " : " + SourceName();
            }
        }

        /// <summary>
        /// Creates the comparison result on the first call and returns that same instance
        /// afterwards, so all callers share and mutate one object.
        /// </summary>
        public FamilyComparisionResult GetComparisionResultInstance()
        {
            if (comparisionResult == null)
            {
                comparisionResult = new FamilyComparisionResult();
            }
            return comparisionResult;
        }

        /// <summary>
        /// This property is used to actualy set once the right status of the parameter.
        /// </summary>
        [XmlAttribute] public ParameterSource Source {
            // Instance-ness is checked first, so an instance parameter becomes Instance or
            // InstanceShared even when IsFamilyParameter is true. A non-instance parameter splits
            // on IsFamilyParameter and then on isShared. Every non-dummy flag combination reaches
            // one branch, and the result is stored, so later flag changes are not reflected.
            // Example: not instance, shared and a family parameter gives FamilyShared. An
            // explicitly set value such as Calculated is kept, because only Unknown triggers
            // derivation.
            get
            {
                if (_source == ParameterSource.Unknown && !IsDummy) // !IsDummy is added for performance reasons because IsDummy is more often to be true, so there is no need to excecute the rest.
                {
                    if (!IsDummy && ParameterIsInstance && !isShared)
                    {
                        _source = ParameterSource.Instance;
                    }
                    else if (!IsDummy && ParameterIsInstance && isShared)
                    {
                        _source = ParameterSource.InstanceShared;
                    }
                    else if (!IsDummy && !ParameterIsInstance && !isShared && !IsFamilyParameter)
                    {
                        _source = ParameterSource.Type;
                    }
                    else if (!IsDummy && !ParameterIsInstance && isShared && !IsFamilyParameter)
                    {
                        _source = ParameterSource.TypeShared;
                    }
                    else if (!IsDummy && IsFamilyParameter && !isShared)
                    {
                        _source = ParameterSource.Family;
                    }
                    else if (!IsDummy && IsFamilyParameter && isShared)
                    {
                        _source = ParameterSource.FamilyShared;
                    }
                }
                return _source;
            }
            set { _source = value; }
        }



        /// <summary>
        /// This is a dictionary that obtains the value of this particular parameter given an oType.
        /// </summary>
        public object this[oType t]
        {
            // A non-null ValueGetterSetter bypasses everything below. Otherwise t[this] finds the
            // stored parameter on the type by ParameterGUID. The kind of the boxed result depends
            // on this instance's flags, not on those of the found parameter.
            get
            {
                if (ValueGetterSetter != null)
                {
                    return ValueGetterSetter.Provide(t);
                }
                ParameterData parameterData = t[this];

                if (ParameterIsDouble)
                {
                    // Example: with a valid unit type and a ParameterApiValue of 1.234567, the
                    // result is 1.2346. Otherwise a ParameterValue of "2.5" gives 2.5, and text
                    // that does not parse gives 0. A parameter that is not found also gives 0.
                    double valueret = 0;

                    if (parameterData == null) return valueret;

                    if (MyUnit.IsValidUnitType(parameterData.UnitTypeByDisplayUnitType))
                    {
                        valueret = parameterData.ParameterApiValue;

                        valueret = Math.Round(valueret, 4);
                    }
                    else
                        double.TryParse(parameterData.ParameterValue, out valueret); // If the value is not a valid double, it will return 0.0

                    return valueret;
                }
                else
                {
                    // Returns a WallFunction value when the stored text parses as an integer,
                    // otherwise the text itself, or "" when no parameter was found.
                    if (BuiltInParam == WallFunctionParameter) //Function wall parameter
                    {
                        // Conversion is needed in Revit 2022
                        if (int.TryParse(parameterData?.ParameterValue, out int result))
                        {
                            try
                            {
                                return (WallFunction)result;
                            }
                            catch (Exception) { }
                        }

                        return parameterData?.ParameterValue ?? "";
                    }

                    // Returns 1 only for text that bool.TryParse reads as true, such as "True";
                    // "1", empty text or a missing parameter all give 0.
                    if (BuiltInParameterType == SpecTypeId.Boolean.YesNo) // Boolean parameter
                    {
                        bool.TryParse(parameterData?.ParameterValue, out bool result);
                        return result ? 1 : 0;
                    }

                    // Returns the parsed int, or 0 when parsing fails or no parameter was found.
                    if (BuiltInStorageType == StorageType.Integer) // integer parameter
                    {
                        int.TryParse(parameterData?.ParameterValue, out int result);
                        return result;
                    }

                    // Every other kind returns the stored text, with "" for a missing parameter.
                    return parameterData?.ParameterValue ?? "";
                }
            }
        }
        /// <summary>
        /// Supplies the label that NameSource appends. Unknown gives an empty string, and any value
        /// outside the listed cases gives "Unknown".
        /// </summary>
        private string SourceName()
        {
            switch ( Source )
            {
                case ParameterSource.Unknown:
                    return "";
                case ParameterSource.Calculated:
                    return "Calculated";
                case ParameterSource.Instance:
                    return "Instance";
                case ParameterSource.InstanceShared:
                    return "Instance Shared";
                case ParameterSource.Type:
                    return "Type";
                case ParameterSource.TypeShared:
                    return "Type Shared";
                case ParameterSource.Family:
                    return "Family";
                case ParameterSource.FamilyShared:
                    return "Family Shared";
                default:
                    return "Unknown";
            }
        }
        public ParamInfoForModifyState parameterState;

        /// <summary>
        /// Unknown is the marker that makes the Source getter derive a value.
        /// </summary>
        private ParameterSource _source= ParameterSource.Unknown;
        private string _parameterGUID;
        /// <summary>
        /// Built once and cached; only an empty or whitespace cache is rebuilt. Equality and
        /// hashing rely on this key, so changing the name, BuiltInParam, isShared or Guid after the
        /// first read leaves the key unchanged.
        /// </summary>
        [XmlIgnore] public string ParameterGUID
        {
            get
            {
                
                if (string.IsNullOrWhiteSpace(_parameterGUID))
                {
                    _parameterGUID = ConstructParameterGuid();
                }

                return _parameterGUID;
            }
        }

        /// <summary>
        /// The key joins the name or built-in enum name, Source, the guid or "-1", and BuiltInParam
        /// as a number. Example: a non-shared instance "Width" with INVALID gives
        /// "Width-Instance--1-" followed by INVALID's number. The guid enters the key only for
        /// shared or Calculated parameters, so non-shared parameters with the same name and source
        /// match across families.
        /// </summary>
        private string ConstructParameterGuid()
        {
            string paramNameOrBuiltIn = (BuiltInParam == BuiltInParameter.INVALID)
                ? ParameterName
                : BuiltInParam.ToString();

            string guidOrInvalid =( isShared || Source == ParameterSource.Calculated)
                ? Guid
                : "-1";

            return $"{paramNameOrBuiltIn}-{Source.ToString()}-{guidOrInvalid}-{(long)BuiltInParam}";
        }
        /// <summary>
        /// Shows the enum name when the value is an integer for this parameter, otherwise the raw
        /// ParameterValue.
        /// </summary>
        [XmlIgnore] public string ParameterValueDisplay
        {
            get
            {
                try
                {
                    if (BuiltInParam == WallFunctionParameter && int.TryParse(ParameterValue, out int result)) //Function wall parameter
                    {
                        WallFunction wallFunction = (WallFunction)result;
                        return wallFunction.ToString();
                    }
                }
                catch { }
                return ParameterValue;
            }
        }
        /// <summary>
        /// When set, the indexer hands every lookup to this provider instead of reading stored
        /// values.
        /// </summary>
        [XmlIgnore] public IValueGeterAndSetter<oType,ParameterData, object> ValueGetterSetter { get; set; }

        /// <summary>
        /// Both the name and the value pass through RemoveSpecialCharacters. Unit, storage and
        /// built-in fields keep their defaults, so BuiltInParam stays INVALID.
        /// </summary>
        public ParameterData(string parameterName, string parameterValue, bool parameterIsInstance, bool parameterIsDouble)
        {
            ParameterName = parameterName.RemoveSpecialCharacters();
            ParameterValue = parameterValue.RemoveSpecialCharacters();
            ParameterIsInstance = parameterIsInstance;
            ParameterIsDouble = parameterIsDouble;
        }
        /// <summary>
        /// Only the name passes through RemoveSpecialCharacters; every other argument is stored as
        /// given.
        /// </summary>
        public ParameterData(string parameterName, StorageType storageType, ForgeTypeId displayUnitType, ForgeTypeId parameterType, ForgeTypeId builtInParamGroup, BuiltInParameter builtInParam, string groupName, bool isInstance, bool isShared, string guid, bool isReadOnly)
        {
            ParameterName = parameterName.RemoveSpecialCharacters();
            BuiltInStorageType = storageType;
            DisplayUnitTypeParameter = displayUnitType;
            BuiltInParameterType = parameterType;
            BuiltInParamGroup = builtInParamGroup;
            BuiltInParam = builtInParam;
            ParameterGroup = groupName;
            ParameterIsInstance = isInstance;
            this.isShared = isShared;
            Guid = guid;
            this.isReadOnly = isReadOnly;

        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances before it
        /// fills their properties.
        /// </summary>
        public ParameterData()
        {
        }
        public override string ToString()
        {
            return ParameterName;
        }
        /// <summary>
        /// Compares storage type, parameter type, instance flag, shared flag and name in that
        /// order, and skips the later checks after the first mismatch. A null argument or any
        /// exception gives false. Unlike Equals, this comparison does not use ParameterGUID.
        /// </summary>
        public bool isEqual(ParameterInfo other)
        {
            bool isEqual = true;
            if (other != null)
            {
                try
                {
                    if (this.BuiltInStorageType != other.StorageType)
                        isEqual = false;

                    if (isEqual)
                        if (this.BuiltInParameterType != other.ParameterType)
                            isEqual = false;

                    if (isEqual)
                        if (this.ParameterIsInstance != other.Instance)
                            isEqual = false;

                    if (isEqual)
                        if (this.isShared != other.IsShared)
                            isEqual = false;

                    if (isEqual)
                        if (this.ParameterName != other.Name)
                            isEqual = false;
                }
                catch { isEqual = false; }
            }
            else
                isEqual = false;

            return isEqual;
        }
        public override bool Equals(object obj)
        {
            return Equals(obj as ParameterData);
        }
        /// <summary>
        /// Two parameters are equal when their ParameterGUID keys match. Null gives false, because
        /// the key is never null.
        /// </summary>
        public bool Equals(ParameterData? other)
        {
            return ParameterGUID == other?.ParameterGUID;
        }
        /// <summary>
        /// Hashes the same key that Equals compares, so equal parameters hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return ParameterGUID.GetHashCode();
        }
    }

    /// <summary>
    /// Plain flags and settings describing how a parameter is to be changed; oldParameterName
    /// starts as an empty list.
    /// </summary>
    public class ParamInfoForModifyState
    {
        public bool newParameter;
        public bool missingParam;
        public bool changedValue;
        public bool renamedParameter;
        public bool modified;
        public bool replaceParam;
        public bool lockParameter;
        public bool lockParameterValue;
        public bool convertParameterToShared;
        public string sharedParameterFile;
        public string tooltipValue;
        public List<string> oldParameterName = new List<string>();
        public ActionStatus parameterStatus;
        public SharedParametersSettings sharedParametersSettings;

        public ParamInfoForModifyState() { }
    }


}
