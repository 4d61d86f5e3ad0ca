/*
 * Copies instance fields between objects by reflection and searches object graphs for values of a
 * type. Copies are shallow and field-by-field, reading the fields of the compile-time type
 * argument. The two search methods hand the walk to a walker class and return an empty list if it
 * throws.
 */
using System.Collections.Generic;
using System.Reflection;

namespace PelraZo.ElementUtils.ReflectionUtils;

public static class ReflectionUtils
{
	public static T CloneObject<T>(T cloneThisObject) where T : new()
	{
		var result = new T();
		try
		{
			foreach (var fieldInfo in
				typeof(T).GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
			{
				fieldInfo.SetValue(result, fieldInfo.GetValue(cloneThisObject));
			}
		}
		catch
		{
			// On failure the caller gets the source object itself rather than a partly filled
			// copy.
			result = cloneThisObject;
		}


		return result;
	}

	public static void CloneObject<T>(T copyToThis, T cloneThisObject) where T : new()
	{
		try
		{
			foreach (var fieldInfo in
				typeof(T).GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
			{
				// Fields copied before an exception stay copied in copyToThis.
				fieldInfo.SetValue(copyToThis, fieldInfo.GetValue(cloneThisObject));
			}
		}
		catch
		{
			copyToThis = cloneThisObject;
		}
	}

	public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(TBase baseClass, TDerived derivedClass)
		where TDerived : TBase
	{
		try
		{
			foreach (var fieldInfo in
				typeof(TBase).GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
			{
				fieldInfo.SetValue(derivedClass, fieldInfo.GetValue(baseClass));
			}

			// GetFields on TBase leaves out private fields declared by its ancestors, so each base
			// type is read on its own to pick those up.
			for (var baseType = typeof(TBase).BaseType; baseType != null; baseType = baseType.BaseType)
			{
				foreach (var fieldInfo in
					baseType.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
				{
					fieldInfo.SetValue(derivedClass, fieldInfo.GetValue(baseClass));
				}
			}
		}
		catch
		{
		}
	}

	public static void CopyBaseClassValues<TBase, TDerived>(TBase baseClass, TDerived derivedClass)
	{
		try
		{
			foreach (var fieldInfo in
				typeof(TBase).GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
			{
				// With this try, a field that fails to copy is skipped and the rest are still
				// copied.
				try
				{
					fieldInfo.SetValue(derivedClass, fieldInfo.GetValue(baseClass));
				}
				catch
				{
				}
			}
		}
		catch
		{
		}
	}

	//https://stackoverflow.com/questions/949897/how-can-i-use-reflection-to-find-whether-a-property-is-a-particular-type
	public static List<T> FindPropertiesOfType<T>(object obj) where T : class
	{
		try
		{
			var reflectionUtils = new ReflectionUtilsGeneric<T>();
			reflectionUtils.FindProperties(obj);
			return reflectionUtils._found;
		}
		catch
		{
		}

		return new List<T>();
	}

	public static List<T> FindPropertiesOfTypeFramingMissingTypesReport<T>(object obj) where T : class
    {
		try
		{
			var reflectionUtils = new ReflectionUtilsFramingMissingTypesReport<T>();
			reflectionUtils.FindProperties(obj, 0);
			return reflectionUtils._found;
		}
		catch
		{
		}

		return new List<T>();
	}
}
