/*
 * Holds small shared helpers: a generic in-place swap through references, and a choice between an
 * imperial and a metric length based on the global unit setting.
 */
using Bentley.GeometryNET;
using SteelFrameConnectionElements.Drawing.Dxf;
using System;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements
{
    public static partial class Utilities
    {
        public static void Swap<T>(ref T Value1, ref T Value2)
        {
            var Temp = Value1;
            Value1 = Value2;
            Value2 = Temp;
        }

        /// <summary>
        /// Picks one of two preset lengths by the active length unit. For example, with Centimeter
        /// active, SURoundingLength(0.25, 6) returns 6 * GlobalUnitSystem.Length.Millimeter and
        /// ignores 0.25.
        /// </summary>
        public static double SURoundingLength(double Inch, double Millimetre)
        {
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case Bentley.Structural.UnitsApi1.LengthUnit.Millimeter:
                case Bentley.Structural.UnitsApi1.LengthUnit.Centimeter:
                case Bentley.Structural.UnitsApi1.LengthUnit.Meter:
                    return (Millimetre * GlobalUnitSystem.Length.Millimeter);
                case Bentley.Structural.UnitsApi1.LengthUnit.Inch:
                case Bentley.Structural.UnitsApi1.LengthUnit.Foot:
                    return (Inch * GlobalUnitSystem.Length.Inch);
                default:
                    // Any length unit other than the five listed throws ArgumentException.
                    throw new ArgumentException();
            }
        }
    }
}
