/*
 * The walk keeps the chain of ancestors in _path, pushing before properties are read and popping
 * after. Cycles stop there, while an object reached along separate branches is visited once per
 * branch.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PelraZo.ElementUtils.ReflectionUtils;

/// <summary>
/// Recursive search over public properties collecting every value assignable to T; an object
/// already on the path being searched is not descended into again.
/// </summary>
public class ReflectionUtilsGeneric<T> where T : class
{
	public List<T> _found = new List<T>();
	private readonly List<object> _path = new List<object>();

	public void FindProperties(object obj)
	{
		// ReferenceEquals keeps Equals overrides from treating distinct objects as the same
		// ancestor.
		if (obj == null || _path.Exists(x => ReferenceEquals(x, obj)))
		{
			return;
		}

		if (obj is T o)
		{
			_found.Add(o);
		}

		var type = obj.GetType();
		if (type.AssemblyQualifiedName.Contains("Autodesk.Revit.DB"))
		{
			return;
		}

		_path.Add(obj);
		foreach (var prop in type.GetProperties())
		{
			try
			{
				if (prop.PropertyType.IsPrimitive || prop.PropertyType == typeof(string))
				{
					continue;
				}

				if (prop.Name == "AllAvailableConfigurations")
				{
					continue;
				}

				var value = prop.GetValue(obj, null);
				if (value is not null)
				{
					if (value is IList list)
					{
						foreach (var item in list)
						{
							FindProperties(item);
						}
					}
					else
					{
						if (prop.PropertyType == typeof(T))
						{
							_found.Add(value as T);
						}

						FindProperties(value);
					}
				}
			}
			catch (Exception e)
			{
			}
		}
		// Pops the entry added above; the early returns happen before the push, so they need no
		// pop.
		_path.RemoveAt(_path.Count - 1);
	}
}
