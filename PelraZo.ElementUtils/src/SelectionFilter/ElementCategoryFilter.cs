using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using PelraZo.Utilities.Extensions;

namespace PelraZo.ElementUtils.SelectionFilter;

/// <summary>
/// Lets the user pick elements of the given categories only (and only family instances when
/// checkIfElementIsInstance is set); references are never picked.
/// </summary>
public class ElementCategoryFilter : ISelectionFilter
{
	private readonly Predicate<Element> _additionalCondition;

	public ElementCategoryFilter(IEnumerable<BuiltInCategory> categories, bool checkIfElementIsInstance,
		Predicate<Element> additionalCondition)
	{
		AllowedCategories = categories;
		CheckIfElementIsInstance = checkIfElementIsInstance;
		_additionalCondition = additionalCondition;
	}

	public IEnumerable<BuiltInCategory> AllowedCategories { get; }

	public bool CheckIfElementIsInstance { get; }

	public virtual bool AllowElement(Element e)
	{
		if (e?.Category == null || !AllowedCategories.Any(c => (long)c == e.Category.Id.IntOrLong()))
		{
			return false;
		}

		if (CheckIfElementIsInstance && !(e is FamilyInstance))
		{
			return false;
		}

		return _additionalCondition == null || _additionalCondition(e);
	}

	public bool AllowReference(Reference r, XYZ p)
	{
		return false;
	}
}
