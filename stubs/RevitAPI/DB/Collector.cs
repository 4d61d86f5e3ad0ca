// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: element filters and the filtered element collector.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public abstract class ElementFilter
    {
        public abstract bool PassesFilter(Element element);
    }

    public class ElementClassFilter : ElementFilter
    {
        private readonly Type type;

        public ElementClassFilter(Type type)
        {
            this.type = type ?? throw new ArgumentNullException(nameof(type));
        }

        public override bool PassesFilter(Element element) => type.IsInstanceOfType(element);
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private readonly Document document;
        private readonly List<Func<Element, bool>> predicates = new List<Func<Element, bool>>();

        public FilteredElementCollector(Document document)
        {
            this.document = document ?? throw new ArgumentNullException(nameof(document));
        }

        public FilteredElementCollector(Document document, ElementId viewId)
            : this(document)
        {
            if (!(document.GetElement(viewId) is View view))
            {
                throw new ArgumentException("The id is not a view of the document.", nameof(viewId));
            }

            predicates.Add(e => IsVisibleIn(e, view));
        }

        public FilteredElementCollector WherePasses(ElementFilter filter)
        {
            if (filter == null)
            {
                throw new ArgumentNullException(nameof(filter));
            }

            predicates.Add(filter.PassesFilter);
            return this;
        }

        public FilteredElementCollector OfCategory(BuiltInCategory category)
        {
            var categoryId = new ElementId((long)category);
            predicates.Add(e => e.Category != null && e.Category.Id == categoryId);
            return this;
        }

        public FilteredElementCollector OfClass(Type type) => WherePasses(new ElementClassFilter(type));

        public FilteredElementCollector WhereElementIsNotElementType()
        {
            predicates.Add(e => !(e is ElementType));
            return this;
        }

        public IList<Element> ToElements() => this.ToList();

        /// <summary>
        /// Unlike Revit, which throws InvalidOperationException when a collector with no filter is
        /// iterated, this stub then yields every element of the document.
        /// </summary>
        public IEnumerator<Element> GetEnumerator() =>
            document.Elements.ToList().Where(e => predicates.All(p => p(e))).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private static bool IsVisibleIn(Element element, View view) =>
            !(element is ElementType || element is View || element is Family || element is ProjectInfo) && !element.IsHidden(view);
    }
}
