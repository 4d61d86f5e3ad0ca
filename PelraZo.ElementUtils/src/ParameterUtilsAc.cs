using Autodesk.Revit.DB;

namespace PelraZo.ElementUtils;

/// <summary>
/// Reads and writes parameter values; a null element or parameter gives the default, null or false.
/// </summary>
public static class ParameterUtilsAc
{
	public static Parameter GetParameter(this Element e, BuiltInParameter bip)
	{
		return e?.get_Parameter(bip);
	}

	public static Parameter GetParameter(this Element e, string parameterName)
	{
		return e?.LookupParameter(parameterName);
	}

	/// <summary>
	/// The raw value by storage type: double, int, string or ElementId.
	/// </summary>
	public static object GetParameterValue(Parameter p)
	{
		switch (p?.StorageType)
		{
			case StorageType.Double:
				return p.AsDouble();
			case StorageType.Integer:
				return p.AsInteger();
			case StorageType.String:
				return p.AsString();
			case StorageType.ElementId:
				return p.AsElementId();
			default:
				return null;
		}
	}

	public static Element GetParameterValueAsElement(Document doc, Parameter p)
	{
		if (doc == null || p?.StorageType != StorageType.ElementId)
		{
			return null;
		}

		return doc.GetElement(p.AsElementId());
	}

	/// <summary>
	/// Sets a value that matches the storage type (an element or category stands for its id);
	/// false for a read-only parameter or a value of another type. Needs an open transaction.
	/// </summary>
	public static bool SetParameterValue(Parameter p, object value)
	{
		if (p == null || p.IsReadOnly)
		{
			return false;
		}

		switch (p.StorageType)
		{
			case StorageType.Double when value is double d:
				return p.Set(d);
			case StorageType.Integer when value is int i:
				return p.Set(i);
			case StorageType.String when value is string s:
				return p.Set(s);
			case StorageType.ElementId when value is ElementId id:
				return p.Set(id);
			case StorageType.ElementId when value is Element e:
				return p.Set(e.Id);
			case StorageType.ElementId when value is Category c:
				return p.Set(c.Id);
			default:
				return false;
		}
	}

	public static int GetParameterValueAsInteger(Parameter p, int defaultValue)
	{
		return p?.StorageType == StorageType.Integer ? p.AsInteger() : defaultValue;
	}

	public static double GetParameterValueAsDoubleNotNullable(Parameter p)
	{
		return p?.StorageType == StorageType.Double ? p.AsDouble() : 0;
	}

	public static string GetParameterValueAsStringNotNullable(this Parameter p, string defaultValue)
	{
		return p?.AsString() ?? defaultValue;
	}

	/// <summary>
	/// The value as Revit displays it (with units for numbers).
	/// </summary>
	public static string GetParameterValueAsValueStringNotNullable(this Parameter p, string defaultValue = "")
	{
		return p?.AsValueString() ?? defaultValue;
	}

	public static BuiltInParameter GetBuiltInParameterEnum(Parameter p)
	{
		return (p?.Definition as InternalDefinition)?.BuiltInParameter ?? BuiltInParameter.INVALID;
	}
}
