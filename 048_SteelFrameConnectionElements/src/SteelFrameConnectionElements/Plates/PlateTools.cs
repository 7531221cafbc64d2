/*
 * Produces plate description text of the form "PL" followed by thickness, width and length joined
 * by "x", choosing the number format from the global length unit. Millimeter, meter and centimeter
 * format each dimension with ToSmartStringDXF. Inch, foot, yard and any unit not listed go through
 * ToDimFractionStr, which prefers fraction text.
 */
namespace SteelFrameConnectionElements.Plates {
	using System;
	using System.Linq;

	using Bentley.Structural.Units;
	using UnitSystem = Bentley.Structural.Units.GlobalUnitSystem;

	using General.Core;
	using DxfDrawing;

    public static class PlateTools {

		/// <summary>
		/// Converts the value to a DimLength quantity. The fraction text of its value is used only
		/// when that text contains a slash; otherwise the quantity's smart DXF string is returned.
		/// </summary>
		public static string ToDimFractionStr(this double value) {
			var quantity = value.FromDataType(DataType.DimLength);
			 var fraction = quantity.Value.asSPower2Fraction();
			 return (fraction.Contains("/") ? fraction : quantity.ToSmartStringDXF());
		}

		private static string GetBuildDescriptionEnglishSystem(double Length, double Width, double Thickness) {
			return "PL " + Thickness.ToDimFractionStr() + "x" + Width.ToDimFractionStr()  + "x" + Length.ToDimFractionStr();
		}

		private static string GetBuildDescriptionSIAndMetricSystem(double Length, double Width, double Thickness) {
			return "PL " + Thickness.ToSmartStringDXF(DataType.DimLength) + "x" + Width.ToSmartStringDXF(DataType.DimLength) + "x" + Length.ToSmartStringDXF(DataType.DimLength) ;
		}

		/// <summary>
		/// The dimensions in the order length, width, thickness.
		/// </summary>
		public static string BuildPlateDescription(double[] Dimensions) {
			// Needs at least three entries: fewer throw IndexOutOfRangeException, and entries past
			// the third are ignored.
			return BuildPlateDescription(Dimensions[0], Dimensions[1], Dimensions[2]);
		}

		public static string BuildPlateDescription(double Length, double Width, double Thickness) {
			// Any length unit not named in the cases below falls to the default branch and gets
			// the fractional format.
			switch (UnitSystem.Length.Unit) {
            case Bentley.Structural.UnitsApi1.LengthUnit.Millimeter:
            case Bentley.Structural.UnitsApi1.LengthUnit.Meter:
            case Bentley.Structural.UnitsApi1.LengthUnit.Centimeter:
				return GetBuildDescriptionSIAndMetricSystem(Length, Width, Thickness);
            case Bentley.Structural.UnitsApi1.LengthUnit.Inch:
            case Bentley.Structural.UnitsApi1.LengthUnit.Foot:
            case Bentley.Structural.UnitsApi1.LengthUnit.Yard:
				return GetBuildDescriptionEnglishSystem(Length, Width, Thickness);
			default:
				return GetBuildDescriptionEnglishSystem(Length, Width, Thickness);
			}
		} //BuildPlateDescription
	}
}
