/*
 * Extension that tells family-level parameters apart by the Source of a ParamInfo.
 */
using PelraZo.BimCore.Enums;
using PelraZo.BimCore.Models.Parameters;

namespace PelraZo.BimCore.ExtensionMethods
{
    public static class ParamInfoExtensions
    {
        /// <summary>
        /// True for family-level parameters: those whose source is a family one.
        /// </summary>
        public static bool IsFamilyCommonParameter(this IParamInfo p)
        {
            // Only a ParamInfo has a Source. A null p or any other IParamInfo implementation gives
            // null here, which falls to default and returns false.
            switch ((p as ParamInfo)?.Source)
            {
                case ParameterSource.Family:
                case ParameterSource.FamilyShared:
                case ParameterSource.InstanceFamilyParam:
                case ParameterSource.InstanceFamilyType:
                case ParameterSource.InstanceSharedFamilyParam:
                case ParameterSource.InstanceSharedFamilyType:
                    return true;
                default:
                    return false;
            }
        }
    }
}
