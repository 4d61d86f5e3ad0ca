// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: Autodesk.Revit.DB.Mechanical types.
namespace Autodesk.Revit.DB.Mechanical
{
    public class MechanicalFitting : MEPModel
    {
        public PartType PartType { get; set; } = PartType.Undefined;
    }
}
