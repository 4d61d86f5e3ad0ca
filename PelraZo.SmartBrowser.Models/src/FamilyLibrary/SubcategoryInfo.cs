/*
 * Holds subcategory settings written as XML attributes and gathered in a list by
 * SubcategoryCollection. Both line weights start at 1; the remaining members start as null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PelraZo.SmartBrowser.Models.FamilyLibrary
{
    public class SubcategoryCollection
    {
        public List<SubcategoryInfo> Subcategories { get; set; }
    }
    public class SubcategoryInfo
    {
        [XmlAttribute] public string SubCategoryName { get; set; }
        [XmlAttribute] public string LineColor { get; set; }
        [XmlAttribute] public int LineWeight = 1;
        [XmlAttribute] public int LineWeightForCut = 1;
        [XmlAttribute] public string Material { get; set; }
    }
}
