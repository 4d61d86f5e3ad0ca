/*
 * Holds an element's host, fixed at construction. HostElement may be null, which
 * ElementInfoCS.GetHostData passes for elements that are not family instances.
 */
using Autodesk.Revit.DB;

namespace PelraZo.ElementExtentions
{
    public class ElementHostInfo
    {
        public ElementHostInfo(Element hostElement)
        {
            HostElement = hostElement;
        }

        public Element HostElement { get; }
    }
}
