/*
 * Supplies, for any Revit Document passed in, the element list that
 * CollectorUtils.GetElementsOfCategoryClass returns for the Type fixed at construction.
 */
using System;
using System.Collections.Generic;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.ElementValues;

public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
{
    private readonly Type _type;

    public ElementsProviderOfType(Type type)
    {
        _type = type;
    }

    public List<Element> Provide(Document doc)
    {
        // Each call queries the document anew; nothing is cached between calls.
        return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}
