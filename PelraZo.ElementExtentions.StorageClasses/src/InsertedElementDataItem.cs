using Autodesk.Revit.DB;

namespace PelraZo.ElementExtentions.StorageClasses
{
    /// <summary>
    /// An element inserted for another one (the related element).
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement { get; set; }
        public Element InsertedElement { get; set; }
    }
}
