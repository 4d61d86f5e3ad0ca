using Autodesk.Revit.DB;

namespace PelraZo.ElementExtentions
{
    /// <summary>
    /// Describes a parameter: name, storage, data type, instance or type, shared or not.
    /// </summary>
    public class ParameterInfo
    {
        public string Name { get; set; }
        public StorageType StorageType { get; set; }
        public ForgeTypeId ParameterType { get; set; }
        public bool Instance { get; set; }
        public bool IsShared { get; set; }
    }
}
