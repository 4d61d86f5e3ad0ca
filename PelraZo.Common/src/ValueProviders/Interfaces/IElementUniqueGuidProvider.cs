/*
 * Provides a string value for a Revit Element and adds no members.
 */
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Interfaces
{
    public interface IElementUniqueGuidProvider : IValueProvider<Element, string>
    {
    }
}
