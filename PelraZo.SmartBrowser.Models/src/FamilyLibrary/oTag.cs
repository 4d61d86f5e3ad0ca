using System.Collections.Generic;
using System.Xml.Serialization;

namespace PelraZo.SmartBrowser.Models.FamilyLibrary
{
    /// <summary>
    /// The description of the tag with the corresponding family names.
    /// </summary>
    public class oTag
    {
        public string Name { get; set; }
        public List<oTagFamily> FamilyNames { get; set; }

        public oTag() { }
    }
    /// <summary>
    /// One family name listed under an oTag.
    /// </summary>
    public class oTagFamily
    {
        public string FamilyName { get; set; }
        public oTagFamily() { }
    }
}
