/*
 * Represents one type of a family: its name, its own parameters and an optional status, with
 * FamilyPath and Family filled only when the type sits in a family's list. The indexer finds the
 * stored parameter that matches a given one, looking first in Parameters and then in the owning
 * family's parameters, and returns null when neither has it. Equality is FamilyPath ignoring case
 * plus an exact Name match.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;

namespace PelraZo.SmartBrowser.Models.FamilyLibrary
{
    public class oType : IEquatable<oType>, IEqualityComparer<oType>
    {
        public FamilyComparisionResult comparisionResult = null;
        //================ CONSTANTS ==============================================
        public string Name { get; set; }
        [XmlElement(ElementName = "Parameters")] public List<ParameterData> Parameters { get; set; }
        [XmlElement(IsNullable = true)] public FamilyAndTypeInfo TypeStatus { get; set; }
        [XmlIgnore] public bool TypeStatusSpecified => TypeStatus != null;

        //=========================================================================


        //================ VOLATILE PROPERTIES ====================================
        [XmlIgnore] public string FamilyPath { get; set; } // This property is used only when the type is in list inside a Family

        [XmlIgnore] public oFamily Family { get; set; }
        /// <summary>
        /// Matching goes through ParameterData.Equals, so parameters are found by ParameterGUID
        /// rather than by name alone.
        /// </summary>
        public ParameterData this[ParameterData pd]
        {
            get
            {
                ParameterData parameterData = Parameters?.Find(p => p.Equals(pd));
                if (parameterData == null && Family != null) // Note that it is only when the type is in list inside a Family, that Family is filled.!!
                    parameterData = Family.FamilyParameters?.Find(p => p.Equals(pd));
                return parameterData;
            }
        }



        //=========================================================================
        public oType()
        {
        }
        public bool Equals(oType? other)
        {
            try
            {
                // A null FamilyPath on either side makes ToLower throw, and the catch turns that
                // into false. A null other compares against null and also gives false.
                return FamilyPath.ToLower()== other?.FamilyPath.ToLower() && Name == other?.Name;
            }
            catch
            {
                return false;
            }

        }

        public bool Equals(oType? x, oType? y)
        {
            return x.Equals(y);
        }

        public override int GetHashCode()
        {
            // A null FamilyPath hashes to 0.
            return FamilyPath?.ToLowerInvariant().GetHashCode() ?? 0;
        }

        public int GetHashCode(oType obj)
        {
            return GetHashCode();
        }
    }
}
