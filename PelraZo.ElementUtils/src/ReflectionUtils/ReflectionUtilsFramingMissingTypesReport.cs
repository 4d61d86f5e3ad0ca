/*
 * Walks an object graph by reflection, collecting every reachable value assignable to T into
 * _found. Public and non-public instance properties are followed on each object, while private
 * fields are followed only on Tallenex types whose field type matches a few name markers; IList
 * values are walked item by item. Recursion is bounded by a depth counter instead of cycle
 * tracking, and Revit DB and System.Windows objects are collected but never descended into.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;

namespace PelraZo.ElementUtils.ReflectionUtils;

public class ReflectionUtilsFramingMissingTypesReport<T> where T : class
{
	public List<T> _found = new List<T>();

	public static List<T> FindPropertiesOfType<T>(object obj) where T : class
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

	public void FindProperties(object obj, int counter)
	{
		// Depths 0 through 20 are processed; for example, a value reached through 21 nested
		// properties from the root arrives with counter 21 and is dropped.
		if (counter > 20)
		{
			return;
		}

		if (obj == null || obj is ElementId)
		{
			return;
		}

		// The match is checked before the assembly filter, so a Revit object of type T is still
		// collected even though its members are not walked.
		if (obj is T o)
		{
			_found.Add(o);
		}

		var type = obj.GetType();
		if (type.AssemblyQualifiedName.Contains("Autodesk.Revit.DB") ||
			type.AssemblyQualifiedName.Contains("System.Windows"))
		{
			return;
		}

		foreach (var prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic))
		{
			try
			{
				if (prop.PropertyType.IsPrimitive || prop.PropertyType == typeof(string))
				{
					continue;
				}

				try
				{
					if (prop.Name == "AllAvailableConfigurations")
					{
						continue;
					}

					var value = prop.GetValue(obj, null);
					if (value is not null)
					{
						var nextCounter = counter + 1;
						if (value is IList list)
						{
							foreach (var item in list)
							{
								FindProperties(item, nextCounter);
							}
						}
						else
						{
							// When the declared type is exactly T, the value is added here and
							// again by the entry check of the recursive call.
							if (prop.PropertyType == typeof(T))
							{
								_found.Add(value as T);
							}

							FindProperties(value, nextCounter);
						}
					}
				}
				catch
				{
				}
			}
			catch
			{
			}
		}

		try
		{
			// Private fields are walked only on Tallenex types and only to depth 7, much shallower
			// than the property limit.
			if (type.AssemblyQualifiedName.StartsWith("Tallenex."))
			{
				// Properties at this depth were already walked above; returning here only skips
				// the fields.
				if (counter > 7)
				{
					return;
				}

				foreach (var field in type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
				{
					try
					{
						if (field.FieldType.AssemblyQualifiedName.StartsWith("Tallenex."))
						{
							if (field.FieldType.Name.Contains("CommonTypeInfoBaseVM") ||
								field.FieldType.ToString().Contains(".LayeredTypes") ||
								field.FieldType.ToString().Contains("OriginalTypeInfoNotFoundInCurrentProject"))
							{
								
								if (field.FieldType.IsPrimitive || field.FieldType == typeof(string))
								{
									continue;
								}

								if (field.IsPublic)
								{
									continue;
								}

								try
								{
									var value = field.GetValue(obj);
									if (value is not null)
									{
										var nextCounter = counter + 1;
										if (value is IList list)
										{
											foreach (var item in list)
											{
												FindProperties(item, nextCounter);
											}
										}
										else
										{
											if (field.FieldType == typeof(T))
											{
												_found.Add(value as T);
											}

											FindProperties(value, nextCounter);
										}
									}
								}
								catch
								{
								}
							}
						}
					}
					catch
					{
					}
				}
			}
		}
		catch
		{
		}
	}
}
