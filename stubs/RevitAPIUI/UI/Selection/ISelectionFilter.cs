// Stand-in for Autodesk's Revit API (RevitAPIUI.dll), written for this project: the selection filter interface.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);

        bool AllowReference(Reference reference, XYZ position);
    }
}
