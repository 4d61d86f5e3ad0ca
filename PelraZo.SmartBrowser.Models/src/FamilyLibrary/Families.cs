/*
 * XML-mapped family library root, plus two plain holders. One holds rename and category-change
 * bookkeeping for a family or type. The other collects boolean flags from comparing two families.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace PelraZo.SmartBrowser.Models.FamilyLibrary
{
    public class Families
    {
        [XmlElement(ElementName = "XmlInformation", Type = typeof(XmlInformation))]
        public XmlInformation XmlInformation { get; set; }

        /// <summary>
        /// XmlElement on a list maps each repeated Family element directly under the root to one
        /// entry, with no wrapping list element.
        /// </summary>
        [XmlElement(ElementName = "Family", Type = typeof(oFamily))]
        public List<oFamily> Family { get; set; }

        /// <summary>
        /// Reads and writes FamilyTags elements whatever the property is called. Changing
        /// ElementName would leave tags in files written under the old name unread.
        /// </summary>
        [XmlElement(ElementName = "FamilyTags", Type = typeof(oTag))]
        public List<oTag> Tags { get; set; }
    }

    public class FamilyAndTypeInfo
    {
        public bool ChangeCategory { get; set; } = false;
        public ActionStatus action;
        public List<string> OldFamilyName = new ();
        public List<string> OldTypeName = new ();
    }

    public class FamilyComparisionResult
    {
        public bool differentTypeParameterValue = false;
        public bool differentParameterType = false;
        public bool differentParameterGroup = false;
        public bool differentIsInstance = false;
        public bool differentIsShared = false;
        public bool differentBuiltInParameter = false;
        public bool differentParameterNotFound = false;
        public bool differentSymbolCount = false;
        public bool typeNotFound = false;
    }
}
