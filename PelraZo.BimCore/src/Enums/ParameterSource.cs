/*
 * Classifies a parameter's origin. ParamInfo.Source holds it, and IsFamilyCommonParameter counts
 * Family, FamilyShared and the four InstanceFamily and InstanceSharedFamily members as
 * family-level.
 */
namespace PelraZo.BimCore.Enums
{
    /// <summary>
    /// Where a parameter comes from. Persisted by name (ParameterData).
    /// </summary>
    public enum ParameterSource
    {
        /// <summary>
        /// Being zero, this is the Source of any ParamInfo whose Source was never set.
        /// </summary>
        Unknown = 0,
        Instance,
        InstanceShared,
        Type,
        TypeShared,
        Family,
        FamilyShared,
        Calculated,
        Global,
        InstanceType,
        InstanceFamilyParam,
        InstanceFamilyType,
        InstanceSharedFamilyParam,
        InstanceSharedFamilyType,
        ProjectGroupShared,
        ProjectGroupType,
        ProjectGroupTypeShared,
        SharedParameter
    }
}
