// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: element ids compared by value.
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Unlike Revit's ElementId, this stub has no BuiltInCategory or BuiltInParameter constructors,
    /// so built-in ids are made from their integer values.
    /// </summary>
    public class ElementId : IEquatable<ElementId>
    {
        public static ElementId InvalidElementId { get; } = new ElementId(-1L);

        public ElementId(long id)
        {
            Value = id;
        }

        public ElementId(int id)
            : this((long)id)
        {
        }

        public long Value { get; }

        public bool Equals(ElementId other) => !(other is null) && other.Value == Value;

        public override bool Equals(object obj) => Equals(obj as ElementId);

        public override int GetHashCode() => Value.GetHashCode();

        public override string ToString() => Value.ToString(System.Globalization.CultureInfo.InvariantCulture);

        public static bool operator ==(ElementId left, ElementId right) =>
            left is null ? right is null : left.Equals(right);

        public static bool operator !=(ElementId left, ElementId right) => !(left == right);
    }
}
