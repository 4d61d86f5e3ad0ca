/*
 * An opening's two main sizes and its thickness; the XML names show that Dim1 is a height or outer
 * diameter and Dim2 a width or inner diameter.
 */
namespace PelraZo.Revit.Extentions.Common.Openings.Serialization
{
    using Autodesk.Revit.UI;
    using Autodesk.Revit.DB;
    using System.Xml.Serialization;

    public class PelreLiaOpeningDimentions
    {
        [XmlElement("HeightOrOuterDiameter")]
        public double Dim1;

        [XmlElement("WidthOrInnerDiameter")]
        public double Dim2;

        public double Thickness;
    }
}
