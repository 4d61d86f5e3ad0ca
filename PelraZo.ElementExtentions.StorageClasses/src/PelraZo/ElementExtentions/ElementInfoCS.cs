using Autodesk.Revit.DB;

namespace PelraZo.ElementExtentions
{
    public static class ElementInfoCS
    {
        /// <summary>
        /// The host of a hosted family instance; HostElement is null for any other element.
        /// </summary>
        public static ElementHostInfo GetHostData(Element element)
        {
            return new ElementHostInfo((element as FamilyInstance)?.Host);
        }
    }
}
