using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace PelraZo.ElementUtils;

public static class CollectorUtils
{
	/// <summary>
	/// The element with this unique id; null when the id is empty or not in the document.
	/// </summary>
	public static Element GetElement(Document doc, string uniqueId)
	{
		return string.IsNullOrEmpty(uniqueId) ? null : doc.GetElement(uniqueId);
	}

	public static T GetElementByName<T>(Document doc, BuiltInCategory bic, string name) where T : Element
	{
		return new FilteredElementCollector(doc).OfCategory(bic).OfType<T>().FirstOrDefault(x => x.Name == name);
	}

	/// <summary>
	/// The instances (not the types) of the category.
	/// </summary>
	public static List<Element> GetElementsOfCategory(Document doc, BuiltInCategory bic)
	{
		return new FilteredElementCollector(doc).OfCategory(bic).WhereElementIsNotElementType().ToElements().ToList();
	}

	public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
	{
		return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
	}

	public static ViewFamilyType GetViewFamilyType(Document doc, ViewFamily family)
	{
		return new FilteredElementCollector(doc).OfClass(typeof(ViewFamilyType)).Cast<ViewFamilyType>()
			.FirstOrDefault(x => x.ViewFamily == family);
	}
}
