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
        private readonly bool inverted;

        public ElementClassFilter(Type type, bool inverted = false)
        {
            this.type = type ?? throw new ArgumentNullException(nameof(type));
            this.inverted = inverted;
        }

        public override bool PassesFilter(Element element) => type.IsInstanceOfType(element) != inverted;
    }

    public class ElementMulticategoryFilter : ElementFilter
    {
        private readonly HashSet<long> categoryIds;
        private readonly bool inverted;

        public ElementMulticategoryFilter(ICollection<BuiltInCategory> categories, bool inverted = false)
        {
            categoryIds = new HashSet<long>(categories.Select(c => (long)c));
            this.inverted = inverted;
        }

        public override bool PassesFilter(Element element) =>
            element.Category != null && categoryIds.Contains(element.Category.Id.Value) != inverted;
    }

    public class LogicalOrFilter : ElementFilter
    {
        private readonly ElementFilter[] filters;

        public LogicalOrFilter(ElementFilter filter1, ElementFilter filter2)
        {
            filters = new[] { filter1, filter2 };
        }

        public override bool PassesFilter(Element element) => filters.Any(f => f.PassesFilter(element));
    }

    public class LogicalAndFilter : ElementFilter
    {
        private readonly ElementFilter[] filters;

        public LogicalAndFilter(ElementFilter filter1, ElementFilter filter2)
        {
            filters = new[] { filter1, filter2 };
        }

        public override bool PassesFilter(Element element) => filters.All(f => f.PassesFilter(element));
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

        public FilteredElementCollector OfCategory(BuiltInCategory category) => OfCategoryId(new ElementId((long)category));

        public FilteredElementCollector OfCategoryId(ElementId categoryId)
        {
            predicates.Add(e => e.Category != null && e.Category.Id == categoryId);
            return this;
        }

        public FilteredElementCollector OfClass(Type type) => WherePasses(new ElementClassFilter(type));

        public FilteredElementCollector WhereElementIsElementType()
        {
            predicates.Add(e => e is ElementType);
            return this;
        }

        public FilteredElementCollector WhereElementIsNotElementType()
        {
            predicates.Add(e => !(e is ElementType));
            return this;
        }

        public IList<Element> ToElements() => this.ToList();

        public ICollection<ElementId> ToElementIds() => this.Select(e => e.Id).ToList();

        public Element FirstElement() => this.FirstOrDefault();

        public int GetElementCount() => this.Count();

        public IEnumerator<Element> GetEnumerator() =>
            document.Elements.ToList().Where(e => predicates.All(p => p(e))).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private static bool IsVisibleIn(Element element, View view)
        {
            if (element.OwnerViewId == view.Id)
            {
                return true;
            }

            return element.OwnerViewId == ElementId.InvalidElementId
                && !(element is ElementType || element is View || element is Family || element is ProjectInfo)
                && !element.IsHidden(view);
        }
    }
}
