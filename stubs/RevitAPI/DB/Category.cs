// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: categories and element/category sets.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Category
    {
        private static readonly Dictionary<BuiltInCategory, string> DefaultNames = new Dictionary<BuiltInCategory, string>
        {
            { BuiltInCategory.OST_GenericModel, "Generic Models" },
            { BuiltInCategory.OST_StructuralFraming, "Structural Framing" },
            { BuiltInCategory.OST_StructuralColumns, "Structural Columns" },
            { BuiltInCategory.OST_StructuralFoundation, "Structural Foundations" },
            { BuiltInCategory.OST_StructConnections, "Structural Connections" },
            { BuiltInCategory.OST_ProjectInformation, "Project Information" },
            { BuiltInCategory.OST_SpecialityEquipment, "Specialty Equipment" },
            { BuiltInCategory.OST_DuctFitting, "Duct Fittings" },
            { BuiltInCategory.OST_PipeFitting, "Pipe Fittings" },
            { BuiltInCategory.OST_CurtainWallPanels, "Curtain Panels" },
            { BuiltInCategory.OST_CurtainWallMullions, "Curtain Wall Mullions" },
            { BuiltInCategory.OST_Truss, "Structural Trusses" },
            { BuiltInCategory.OST_Rebar, "Structural Rebar" }
        };

        /// <summary>
        /// Public only in this stub: Revit makes Category objects itself and has no public
        /// constructor. With no name given, the table above or the enum name without OST_ is used,
        /// so OST_Walls gives Walls.
        /// </summary>
        public Category(BuiltInCategory builtInCategory, string name = null)
        {
            Id = new ElementId((long)builtInCategory);
            Name = name ?? DefaultName(builtInCategory);
        }

        public ElementId Id { get; }

        public string Name { get; }

        public static Category GetCategory(Document document, ElementId categoryId) => document?.FindCategory(categoryId);

        public static Category GetCategory(Document document, BuiltInCategory categoryId) =>
            document?.FindCategory(new ElementId((long)categoryId));

        public override bool Equals(object obj) => obj is Category other && other.Id == Id;

        public override int GetHashCode() => Id.GetHashCode();

        public static bool operator ==(Category left, Category right) =>
            left is null ? right is null : left.Equals(right);

        public static bool operator !=(Category left, Category right) => !(left == right);

        private static string DefaultName(BuiltInCategory builtInCategory)
        {
            if (DefaultNames.TryGetValue(builtInCategory, out string name))
            {
                return name;
            }

            string text = builtInCategory.ToString();
            return text.StartsWith("OST_", StringComparison.Ordinal) ? text.Substring(4) : text;
        }
    }

    /// <summary>
    /// Empty in this stub; Revit's CategorySet and ElementSet can hold items.
    /// </summary>
    public class CategorySet
    {
    }

    public class ElementSet
    {
    }
}
