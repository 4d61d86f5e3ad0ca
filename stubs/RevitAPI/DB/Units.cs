// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: ForgeTypeId specs/units, unit conversion, labels.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ForgeTypeId : IEquatable<ForgeTypeId>
    {
        public ForgeTypeId()
            : this(string.Empty)
        {
        }

        public ForgeTypeId(string typeId)
        {
            TypeId = typeId ?? string.Empty;
        }

        public string TypeId { get; set; }

        public bool Empty() => string.IsNullOrEmpty(TypeId);

        public bool Equals(ForgeTypeId other) => !(other is null) && string.Equals(TypeId ?? string.Empty, other.TypeId ?? string.Empty, StringComparison.Ordinal);

        public override bool Equals(object obj) => Equals(obj as ForgeTypeId);

        public override int GetHashCode() => StringComparer.Ordinal.GetHashCode(TypeId ?? string.Empty);

        public static bool operator ==(ForgeTypeId left, ForgeTypeId right) =>
            left is null ? right is null : left.Equals(right);

        public static bool operator !=(ForgeTypeId left, ForgeTypeId right) => !(left == right);
    }

    public static class SpecTypeId
    {
        public static ForgeTypeId Length => new ForgeTypeId("autodesk.spec.aec:length-2.0.0");

        public static ForgeTypeId Area => new ForgeTypeId("autodesk.spec.aec:area-2.0.0");

        public static ForgeTypeId Volume => new ForgeTypeId("autodesk.spec.aec:volume-2.0.0");

        public static ForgeTypeId Angle => new ForgeTypeId("autodesk.spec.aec:angle-2.0.0");

        public static ForgeTypeId Number => new ForgeTypeId("autodesk.spec.aec:number-2.0.0");

        public static class Boolean
        {
            public static ForgeTypeId YesNo => new ForgeTypeId("autodesk.spec:spec.bool-1.0.0");
        }
    }

    public static class UnitTypeId
    {
        public static ForgeTypeId Feet => new ForgeTypeId("autodesk.unit.unit:feet-1.0.1");

        public static ForgeTypeId Inches => new ForgeTypeId("autodesk.unit.unit:inches-1.0.1");

        public static ForgeTypeId Millimeters => new ForgeTypeId("autodesk.unit.unit:millimeters-1.0.1");

        public static ForgeTypeId Centimeters => new ForgeTypeId("autodesk.unit.unit:centimeters-1.0.1");

        public static ForgeTypeId Meters => new ForgeTypeId("autodesk.unit.unit:meters-1.0.1");

        public static ForgeTypeId SquareFeet => new ForgeTypeId("autodesk.unit.unit:squareFeet-1.0.1");

        public static ForgeTypeId SquareMeters => new ForgeTypeId("autodesk.unit.unit:squareMeters-1.0.1");

        public static ForgeTypeId CubicFeet => new ForgeTypeId("autodesk.unit.unit:cubicFeet-1.0.1");

        public static ForgeTypeId CubicMeters => new ForgeTypeId("autodesk.unit.unit:cubicMeters-1.0.1");

        public static ForgeTypeId Radians => new ForgeTypeId("autodesk.unit.unit:radians-1.0.1");

        public static ForgeTypeId Degrees => new ForgeTypeId("autodesk.unit.unit:degrees-1.0.1");

        public static ForgeTypeId General => new ForgeTypeId("autodesk.unit.unit:general-1.0.1");
    }

    public static class UnitUtils
    {
        private sealed class UnitInfo
        {
            public UnitInfo(ForgeTypeId spec, ForgeTypeId unit, double factor)
            {
                Spec = spec;
                Unit = unit;
                Factor = factor;
            }

            public ForgeTypeId Spec { get; }

            public ForgeTypeId Unit { get; }

            /// <summary>Display value = internal value * Factor.</summary>
            public double Factor { get; }
        }

        /// <summary>
        /// Revit knows many more specs and units than these twelve rows. Here any unit not listed
        /// is false for IsUnit and IsValidUnit and makes ConvertFromInternalUnits throw, and
        /// GetAllMeasurableSpecs returns only the five specs named here.
        /// </summary>
        private static readonly UnitInfo[] Units =
        {
            new UnitInfo(SpecTypeId.Length, UnitTypeId.Millimeters, 304.8),
            new UnitInfo(SpecTypeId.Length, UnitTypeId.Centimeters, 30.48),
            new UnitInfo(SpecTypeId.Length, UnitTypeId.Meters, 0.3048),
            new UnitInfo(SpecTypeId.Length, UnitTypeId.Feet, 1.0),
            new UnitInfo(SpecTypeId.Length, UnitTypeId.Inches, 12.0),
            new UnitInfo(SpecTypeId.Area, UnitTypeId.SquareMeters, 0.09290304),
            new UnitInfo(SpecTypeId.Area, UnitTypeId.SquareFeet, 1.0),
            new UnitInfo(SpecTypeId.Volume, UnitTypeId.CubicMeters, 0.028316846592),
            new UnitInfo(SpecTypeId.Volume, UnitTypeId.CubicFeet, 1.0),
            new UnitInfo(SpecTypeId.Angle, UnitTypeId.Degrees, 180.0 / Math.PI),
            new UnitInfo(SpecTypeId.Angle, UnitTypeId.Radians, 1.0),
            new UnitInfo(SpecTypeId.Number, UnitTypeId.General, 1.0)
        };

        public static bool IsMeasurableSpec(ForgeTypeId specTypeId) => Units.Any(u => u.Spec == specTypeId);

        public static IList<ForgeTypeId> GetAllMeasurableSpecs() => Units.Select(u => u.Spec).Distinct().ToList();

        public static bool IsUnit(ForgeTypeId unitTypeId) => Units.Any(u => u.Unit == unitTypeId);

        public static bool IsValidUnit(ForgeTypeId specTypeId, ForgeTypeId unitTypeId) =>
            Units.Any(u => u.Spec == specTypeId && u.Unit == unitTypeId);

        public static double ConvertFromInternalUnits(double value, ForgeTypeId unitTypeId) => value * Find(unitTypeId).Factor;

        private static UnitInfo Find(ForgeTypeId unitTypeId) =>
            Units.FirstOrDefault(u => u.Unit == unitTypeId)
            ?? throw new ArgumentException("Not a unit: " + unitTypeId?.TypeId, nameof(unitTypeId));
    }

    public static class LabelUtils
    {
        private static readonly Dictionary<BuiltInParameter, string> Labels = new Dictionary<BuiltInParameter, string>
        {
            { BuiltInParameter.ALL_MODEL_MARK, "Mark" },
            { BuiltInParameter.ELEM_CATEGORY_PARAM, "Category" },
            { BuiltInParameter.ELEM_FAMILY_PARAM, "Family" },
            { BuiltInParameter.SYMBOL_FAMILY_NAME_PARAM, "Family Name" },
            { BuiltInParameter.HOST_ID_PARAM, "Host Id" },
            { BuiltInParameter.WALL_ATTR_FUNCTION, "Function" },
            { BuiltInParameter.STRUCTURAL_MATERIAL_TYPE, "Structural Material" },
            { BuiltInParameter.REBAR_ELEM_HOOK_STYLE_DEF, "Style" },
            { BuiltInParameter.OMNICLASS_DESCRIPTION, "OmniClass Title" }
        };

        /// <summary>
        /// Only nine parameters have fixed English labels here. Any other defined parameter gives
        /// its enum name, and an undefined value gives its number, where Revit gives each
        /// parameter's display label in the session's language.
        /// </summary>
        public static string GetLabelFor(BuiltInParameter parameter)
        {
            if (Labels.TryGetValue(parameter, out string label))
            {
                return label;
            }

            return Enum.IsDefined(typeof(BuiltInParameter), parameter)
                ? parameter.ToString()
                : ((int)parameter).ToString(CultureInfo.InvariantCulture);
        }
    }
}
