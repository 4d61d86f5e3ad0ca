// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: elements, types, families, levels, views and curves.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB
{
    public class Element
    {
        private readonly List<Parameter> parameters = new List<Parameter>();
        private readonly Dictionary<Guid, Entity> entities = new Dictionary<Guid, Entity>();
        private Category category;

        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;

        public string UniqueId { get; internal set; }

        public Document Document { get; internal set; }

        public string Name { get; set; } = string.Empty;

        public Category Category
        {
            get => category;
            set
            {
                category = value;
                Document?.RegisterCategory(value);
            }
        }

        public ElementId AssemblyInstanceId { get; set; } = ElementId.InvalidElementId;

        public ElementId GroupId { get; set; } = ElementId.InvalidElementId;

        /// <summary>Stand-in setup: the type id GetTypeId returns (a FamilyInstance falls back to its Symbol).</summary>
        public ElementId TypeId { get; set; }

        public virtual ElementId GetTypeId() => TypeId ?? ElementId.InvalidElementId;

        /// <summary>
        /// Revit has no such method; here it is how parameters get attached, and a parameter can
        /// belong to only one element.
        /// </summary>
        public Parameter AddParameter(Parameter parameter)
        {
            if (parameter.Element != null)
            {
                throw new InvalidOperationException("The parameter already belongs to an element.");
            }

            parameter.Element = this;
            parameters.Add(parameter);
            return parameter;
        }

        public Parameter LookupParameter(string name) => GetParameters(name).FirstOrDefault();

        public IList<Parameter> GetParameters(string name) =>
            AllParameters().Where(p => string.Equals(p.Definition.Name, name, StringComparison.Ordinal)).ToList();

        public Parameter get_Parameter(BuiltInParameter parameterId)
        {
            if (parameterId == BuiltInParameter.INVALID)
            {
                return null;
            }

            return AllParameters().FirstOrDefault(p => ((InternalDefinition)p.Definition).BuiltInParameter == parameterId);
        }

        public Entity GetEntity(Schema schema)
        {
            if (schema == null)
            {
                throw new ArgumentNullException(nameof(schema));
            }

            return entities.TryGetValue(schema.GUID, out Entity entity) ? new Entity(entity) : new Entity();
        }

        public void SetEntity(Entity entity)
        {
            if (entity == null || !entity.IsValid())
            {
                throw new ArgumentException("The entity is not valid.", nameof(entity));
            }

            // Revit throws when this is called outside an open transaction. This stub stores the
            // entity anyway and journals nothing, so rolling a transaction back does not remove
            // it.
            entities[entity.Schema.GUID] = new Entity(entity);
        }

        public bool IsHidden(View view) => view != null && view.IsHiddenId(Id);

        public bool CanBeHidden(View view) =>
            view != null
            && view.Document == Document
            && !(this is ElementType || this is View || this is Family || this is ProjectInfo);

        internal IEnumerable<Parameter> AllParameters()
        {
            var builtIns = new HashSet<BuiltInParameter>(
                parameters.Select(p => ((InternalDefinition)p.Definition).BuiltInParameter).Where(b => b != BuiltInParameter.INVALID));
            return parameters.Concat(ComputedParameters().Where(p => !builtIns.Contains(((InternalDefinition)p.Definition).BuiltInParameter)));
        }

        /// <summary>Built-in parameters Revit derives from the element's state (read-only).</summary>
        protected virtual IEnumerable<Parameter> ComputedParameters()
        {
            yield return Computed(new Parameter(BuiltInParameter.ELEM_CATEGORY_PARAM, StorageType.ElementId,
                Category?.Id ?? ElementId.InvalidElementId, isReadOnly: true));
        }

        protected Parameter Computed(Parameter parameter)
        {
            parameter.Element = this;
            return parameter;
        }
    }

    public class ElementType : Element
    {
        private string familyName;

        public virtual string FamilyName
        {
            get => familyName;
            set => familyName = value;
        }

        protected override IEnumerable<Parameter> ComputedParameters() =>
            base.ComputedParameters().Concat(new[]
            {
                Computed(new Parameter(BuiltInParameter.SYMBOL_FAMILY_NAME_PARAM, StorageType.String, FamilyName ?? string.Empty, isReadOnly: true))
            });
    }

    public class Family : Element
    {
    }

    public class FamilySymbol : ElementType
    {
        private string familyName;

        public Family Family { get; set; }

        public override string FamilyName
        {
            get => familyName ?? Family?.Name;
            set => familyName = value;
        }

        protected override IEnumerable<Parameter> ComputedParameters() =>
            base.ComputedParameters().Concat(new[]
            {
                Computed(new Parameter(BuiltInParameter.ELEM_FAMILY_PARAM, StorageType.ElementId, Family?.Id ?? ElementId.InvalidElementId, isReadOnly: true))
            });
    }

    public class FamilyInstance : Element
    {
        public Element Host { get; set; }

        public FamilySymbol Symbol { get; set; }

        public StructuralMaterialType StructuralMaterialType { get; set; } = StructuralMaterialType.Undefined;

        public MEPModel MEPModel { get; set; }

        public override ElementId GetTypeId() => TypeId ?? Symbol?.Id ?? ElementId.InvalidElementId;

        protected override IEnumerable<Parameter> ComputedParameters() =>
            base.ComputedParameters().Concat(new[]
            {
                Computed(new Parameter(BuiltInParameter.ELEM_FAMILY_PARAM, StorageType.ElementId, Symbol?.Family?.Id ?? ElementId.InvalidElementId, isReadOnly: true)),
                Computed(new Parameter(BuiltInParameter.HOST_ID_PARAM, StorageType.ElementId, Host?.Id ?? ElementId.InvalidElementId, isReadOnly: true))
            });
    }

    public abstract class MEPModel
    {
    }

    public class ProjectInfo : Element
    {
    }

    public class Level : Element
    {
        public Level()
        {
            Category = new Category(BuiltInCategory.OST_Levels, "Levels");
        }
    }

    public class View : Element
    {
        private readonly HashSet<long> hiddenIds = new HashSet<long>();

        public View()
        {
            Category = new Category(BuiltInCategory.OST_Views, "Views");
        }

        public int Scale { get; set; } = 100;

        /// <summary>
        /// Revit requires an open transaction here and throws without one. This stub hides the
        /// elements regardless and records an undo step only when a transaction is open.
        /// </summary>
        public void HideElements(ICollection<ElementId> elementIds)
        {
            var elements = CheckedElements(elementIds);
            foreach (Element element in elements)
            {
                if (hiddenIds.Add(element.Id.Value))
                {
                    Document.Journal(() => hiddenIds.Remove(element.Id.Value));
                }
            }
        }

        /// <summary>
        /// As with hiding, this stub requires no transaction, and it journals an undo step only
        /// inside one.
        /// </summary>
        public void UnhideElements(ICollection<ElementId> elementIds)
        {
            var elements = CheckedElements(elementIds);
            foreach (Element element in elements)
            {
                if (hiddenIds.Remove(element.Id.Value))
                {
                    Document.Journal(() => hiddenIds.Add(element.Id.Value));
                }
            }
        }

        internal bool IsHiddenId(ElementId id) => !(id is null) && hiddenIds.Contains(id.Value);

        private List<Element> CheckedElements(ICollection<ElementId> elementIds)
        {
            if (elementIds == null || elementIds.Count == 0)
            {
                throw new ArgumentException("No element ids were given.", nameof(elementIds));
            }

            var elements = new List<Element>();
            foreach (ElementId id in elementIds)
            {
                Element element = Document?.GetElement(id);
                if (element == null || !element.CanBeHidden(this))
                {
                    throw new ArgumentException("Element " + id + " cannot be hidden in this view.", nameof(elementIds));
                }

                elements.Add(element);
            }

            return elements;
        }
    }

    public class ViewDrafting : View
    {
        /// <summary>
        /// Revit throws when no transaction is open. This stub creates and adds the view regardless
        /// and journals nothing, so a rollback keeps the view.
        /// </summary>
        public static ViewDrafting Create(Document document, ElementId viewFamilyTypeId)
        {
            if (!(document?.GetElement(viewFamilyTypeId) is ViewFamilyType type) || type.ViewFamily != ViewFamily.Drafting)
            {
                throw new ArgumentException("The id is not a drafting view family type.", nameof(viewFamilyTypeId));
            }

            int number = document.Elements.OfType<ViewDrafting>().Count() + 1;
            return document.Add(new ViewDrafting { Name = "Drafting " + number, TypeId = viewFamilyTypeId });
        }
    }

    public class ViewFamilyType : ElementType
    {
        public ViewFamily ViewFamily { get; set; } = ViewFamily.Invalid;
    }

    public class ModelCurve : Element
    {
        public ModelCurve()
        {
            Category = new Category(BuiltInCategory.OST_Lines, "Lines");
        }
    }
}
