using Autodesk.Revit.DB;

namespace PelraZo.ElementUtils;

public static class ElementInfoUtils
{
	/// <summary>
	/// The element's type, or null for a null element or one without a type.
	/// </summary>
	public static ElementType GetElementType(Element e)
	{
		return GetObjectTypeAsElement(e) as ElementType;
	}

	public static Element GetObjectTypeAsElement(Element e)
	{
		return e?.Document.GetElement(e.GetTypeId());
	}
}
