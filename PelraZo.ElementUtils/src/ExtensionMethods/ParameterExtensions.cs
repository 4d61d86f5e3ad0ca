/*
 * Extension form of ParameterUtilsAc.GetBuiltInParameterEnum. It returns Revit's INVALID for a
 * null parameter or one without an InternalDefinition.
 */
using Autodesk.Revit.DB;

namespace PelraZo.ElementUtils.ExtensionMethods;

public static class ParameterExtensions
{
	public static BuiltInParameter GetBuiltInParameter(this Parameter p)
	{
		return ParameterUtilsAc.GetBuiltInParameterEnum(p);
	}
}
