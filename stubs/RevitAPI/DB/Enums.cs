// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: enumerations of Autodesk.Revit.DB.
namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None = 0,
        Integer = 1,
        Double = 2,
        String = 3,
        ElementId = 4
    }

    /// <summary>
    /// Only a few of Revit's built-in parameters are defined here, and code naming any other member
    /// will not compile against this stub.
    /// </summary>
    public enum BuiltInParameter
    {
        INVALID = -1,
        ALL_MODEL_MARK = -1001203,
        ELEM_CATEGORY_PARAM = -1140362,
        ELEM_FAMILY_PARAM = -1140356,
        SYMBOL_FAMILY_NAME_PARAM = -1002002,
        HOST_ID_PARAM = -1001106,
        WALL_ATTR_FUNCTION = -1001006,
        STRUCTURAL_MATERIAL_TYPE = -1001160,
        REBAR_ELEM_HOOK_STYLE_DEF = -1018311,
        OMNICLASS_DESCRIPTION = -1002503
    }

    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2000011,
        OST_Windows = -2000014,
        OST_Doors = -2000023,
        OST_Roofs = -2000035,
        OST_Lines = -2000051,
        OST_Furniture = -2000080,
        OST_Columns = -2000100,
        OST_GenericAnnotation = -2000150,
        OST_GenericModel = -2000151,
        OST_CurtainWallPanels = -2000170,
        OST_CurtainWallMullions = -2000171,
        OST_Levels = -2000240,
        OST_Views = -2000279,
        OST_Casework = -2001000,
        OST_ElectricalEquipment = -2001040,
        OST_ElectricalFixtures = -2001060,
        OST_LightingFixtures = -2001120,
        OST_MechanicalEquipment = -2001140,
        OST_PlumbingFixtures = -2001160,
        OST_Parking = -2001180,
        OST_Site = -2001260,
        OST_StructuralFoundation = -2001300,
        OST_StructuralFraming = -2001320,
        OST_StructuralColumns = -2001330,
        OST_Truss = -2001336,
        OST_SpecialityEquipment = -2001350,
        OST_Planting = -2001360,
        OST_Entourage = -2001370,
        OST_DetailComponents = -2002000,
        OST_ProjectInformation = -2003101,
        OST_DuctFitting = -2008010,
        OST_PipeFitting = -2008049,
        OST_Rebar = -2009000,
        OST_StructConnections = -2009030
    }

    public enum WallFunction
    {
        Interior = 0,
        Exterior = 1,
        Foundation = 2,
        Retaining = 3,
        Soffit = 4,
        CoreShaft = 5
    }

    public enum PartType
    {
        Undefined = 0,
        Elbow = 5
    }

    /// <summary>
    /// Revit's ViewFamily has many more members; only Invalid and Drafting exist here.
    /// </summary>
    public enum ViewFamily
    {
        Invalid = 0,
        Drafting = 118
    }
}
