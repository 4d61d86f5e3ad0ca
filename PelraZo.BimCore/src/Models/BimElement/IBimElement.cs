using Autodesk.Revit.DB;

namespace PelraZo.BimCore.Models.BimElement
{
    /// <summary>
    /// A BIM element wrapping its Revit element.
    /// </summary>
    public interface IBimElement
    {
        Element E { get; }
    }
}
