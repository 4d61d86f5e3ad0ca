// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: parameters that store and return values.
using System;
using System.Globalization;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB
{
    public abstract class Definition
    {
        protected Definition(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class InternalDefinition : Definition
    {
        public InternalDefinition(string name, BuiltInParameter builtInParameter = BuiltInParameter.INVALID)
            : base(name)
        {
            BuiltInParameter = builtInParameter;
        }

        public BuiltInParameter BuiltInParameter { get; }
    }

    public class Parameter
    {
        private object value;

        public Parameter(string name, StorageType storageType, object value = null, bool isShared = false, bool isReadOnly = false)
            : this(new InternalDefinition(name), storageType, value, isShared, isReadOnly)
        {
        }

        public Parameter(BuiltInParameter builtInParameter, StorageType storageType, object value = null, bool isShared = false,
            bool isReadOnly = false)
            : this(new InternalDefinition(LabelUtils.GetLabelFor(builtInParameter), builtInParameter), storageType, value, isShared,
                isReadOnly)
        {
        }

        private Parameter(Definition definition, StorageType storageType, object value, bool isShared, bool isReadOnly)
        {
            Definition = definition;
            StorageType = storageType;
            IsShared = isShared;
            IsReadOnly = isReadOnly;
            this.value = Normalize(storageType, value);
        }

        public Definition Definition { get; }

        public StorageType StorageType { get; }

        public bool IsShared { get; }

        public bool IsReadOnly { get; }

        public Element Element { get; internal set; }

        public double AsDouble() => StorageType == StorageType.Double ? (double)value : 0.0;

        public int AsInteger() => StorageType == StorageType.Integer ? (int)value : 0;

        public string AsString() => StorageType == StorageType.String ? (string)value : null;

        public ElementId AsElementId() => StorageType == StorageType.ElementId ? (ElementId)value : ElementId.InvalidElementId;

        /// <summary>
        /// This method ignores display units, so a double of 2.5 gives "2.5" and 1.23456 gives
        /// "1.235". Revit instead formats the value in the document's units with unit symbols.
        /// </summary>
        public string AsValueString()
        {
            switch (StorageType)
            {
                case StorageType.String:
                    return AsString();
                case StorageType.Integer:
                    if (((InternalDefinition)Definition).BuiltInParameter == BuiltInParameter.STRUCTURAL_MATERIAL_TYPE)
                    {
                        return ((StructuralMaterialType)AsInteger()).ToString();
                    }

                    return AsInteger().ToString(CultureInfo.InvariantCulture);
                case StorageType.Double:
                    return AsDouble().ToString("0.###", CultureInfo.InvariantCulture);
                case StorageType.ElementId:
                    ElementId id = AsElementId();
                    Document document = Element?.Document;
                    Element element = document?.GetElement(id);
                    if (element != null)
                    {
                        return element.Name;
                    }

                    return Category.GetCategory(document, id)?.Name;
                default:
                    return null;
            }
        }

        public bool Set(double value) => Store(StorageType.Double, value);

        public bool Set(int value) => Store(StorageType.Integer, value);

        public bool Set(string value) => Store(StorageType.String, value);

        public bool Set(ElementId value) => Store(StorageType.ElementId, value ?? ElementId.InvalidElementId);

        /// <summary>
        /// Revit throws when a parameter is set outside an open transaction. This stub stores the
        /// value regardless and journals the old value only when a transaction is open.
        /// </summary>
        private bool Store(StorageType storageType, object newValue)
        {
            if (IsReadOnly || StorageType != storageType)
            {
                return false;
            }

            object oldValue = value;
            Element?.Document?.Journal(() => value = oldValue);
            value = newValue;
            return true;
        }

        private static object Normalize(StorageType storageType, object value)
        {
            switch (storageType)
            {
                case StorageType.Integer:
                    return value == null ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case StorageType.Double:
                    return value == null ? 0.0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
                case StorageType.String:
                    return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
                case StorageType.ElementId:
                    if (value is ElementId id)
                    {
                        return id;
                    }

                    return value == null ? ElementId.InvalidElementId : new ElementId(Convert.ToInt64(value, CultureInfo.InvariantCulture));
                default:
                    return null;
            }
        }
    }
}
