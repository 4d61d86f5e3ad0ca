using Autodesk.Revit.DB;

namespace PelraZo.ElementUtils;

public static class CategoryUtils
{
	/// <summary>
	/// The category name the document shows (in Revit's language), else defaultName.
	/// </summary>
	public static string GetCategoryName(Document doc, BuiltInCategory bic, string defaultName)
	{
		if (doc == null)
		{
			return defaultName;
		}

		var name = Category.GetCategory(doc, bic)?.Name;
		return string.IsNullOrEmpty(name) ? defaultName : name;
	}
}
