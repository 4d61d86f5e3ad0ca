// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: an in-memory document holding elements.
// Building a model: `var doc = new Document();` then `doc.Add(new FamilyInstance { Name = "W10", Category = new Category(
// BuiltInCategory.OST_StructuralFraming, "Structural Framing"), Symbol = symbol })`; Add assigns Id (from 1000 up), UniqueId
// and Document and registers the element's category. Parameters: `element.AddParameter(new Parameter("Mark", StorageType.String,
// "B1"))` or `new Parameter(BuiltInParameter.ALL_MODEL_MARK, StorageType.String, "B1")`. Views: `doc.Add(new View { Name = "L1" })`,
// `doc.ActiveView = view`. Category, FamilyName, Host etc. are settable on the stand-in types; Revit computes them in the real API.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly SortedDictionary<long, Element> elements = new SortedDictionary<long, Element>();
        private readonly Dictionary<string, Element> elementsByUniqueId = new Dictionary<string, Element>();
        private readonly Dictionary<long, Category> categories = new Dictionary<long, Category>();
        private long nextId = 1000;

        public Document()
        {
            ProjectInformation = Add(new ProjectInfo
            {
                Name = "Project Information",
                Category = new Category(BuiltInCategory.OST_ProjectInformation, "Project Information")
            });
        }

        public ProjectInfo ProjectInformation { get; }

        public View ActiveView { get; set; }

        public T Add<T>(T element) where T : Element
        {
            if (element == null)
            {
                throw new ArgumentNullException(nameof(element));
            }

            if (element.Document != null)
            {
                throw new InvalidOperationException("The element already belongs to a document.");
            }

            var id = new ElementId(nextId++);
            element.Id = id;
            element.UniqueId = Guid.NewGuid().ToString() + "-" + id.Value.ToString("x8");
            element.Document = this;
            elements.Add(id.Value, element);
            elementsByUniqueId.Add(element.UniqueId, element);
            RegisterCategory(element.Category);
            return element;
        }

        public Element GetElement(ElementId id)
        {
            if (id is null)
            {
                return null;
            }

            elements.TryGetValue(id.Value, out Element element);
            return element;
        }

        public Element GetElement(string uniqueId)
        {
            if (uniqueId == null)
            {
                return null;
            }

            elementsByUniqueId.TryGetValue(uniqueId, out Element element);
            return element;
        }

        internal IEnumerable<Element> Elements => elements.Values;

        internal Transaction OpenTransaction { get; set; }

        /// <summary>Records how to undo a change if it is made inside an open transaction.</summary>
        internal void Journal(Action undoAction) => OpenTransaction?.Journal(undoAction);

        internal void RegisterCategory(Category category)
        {
            if (category != null && !categories.ContainsKey(category.Id.Value))
            {
                categories.Add(category.Id.Value, category);
            }
        }

        internal Category FindCategory(ElementId id)
        {
            if (id is null)
            {
                return null;
            }

            if (categories.TryGetValue(id.Value, out Category category))
            {
                return category;
            }

            if (id.Value >= int.MinValue && id.Value < -1 && Enum.IsDefined(typeof(BuiltInCategory), (int)id.Value))
            {
                category = new Category((BuiltInCategory)(int)id.Value);
                categories.Add(id.Value, category);
                return category;
            }

            return null;
        }
    }
}
