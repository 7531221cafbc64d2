/*
 * Returns a single-plate thickness limit of half the bolt diameter plus a sixteenth of an inch.
 * The inch comes from GlobalUnitSystem.Length.In, so d_b must be in the same working units.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// d_b / 2.0 + GlobalUnitSystem.Length.In / 16.0 (Manual Part 10).
    /// </summary>
    public class EqMaxThicknessForSinglePlate : EqEquation
    {
        public static double Calc(double d_b)
        {
            // Example in inches: d_b 0.75 gives 0.375 + 0.0625 = 0.4375.
            double result = d_b / 2.0 + GlobalUnitSystem.Length.In / 16.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MaxThicknessForSinglePlate", "d_b / 2.0 + GlobalUnitSystem.Length.In / 16.0", $"{d_b.ToSmartString(DataType.Scalar)} / 2.0 + GlobalUnitSystem.Length.In / 16.0", result.ToSmartString(DataType.Scalar) }, "Manual Part 10", EQuationPriority.Low);
            return result;
        }
    }
}
