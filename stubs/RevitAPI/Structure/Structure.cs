// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: Autodesk.Revit.DB.Structure types.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined = 0,
        Steel = 1,
        Concrete = 2,
        PrecastConcrete = 3,
        Wood = 4,
        Other = 5,
        Generic = 6,
        Aluminum = 7
    }

    public class Truss : Element
    {
    }
}
