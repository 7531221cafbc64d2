/*
 * Returns a fixed minimum seat-angle bolt spacing of 3 in, expressed through
 * GlobalUnitSystem.Length.In. When logging is active, it logs the value under Manual Part 10.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// 3.0 * GlobalUnitSystem.Length.In (Manual Part 10).
    /// </summary>
    public class EqMinimumBoltSpacingForSeatAngle : EqEquation
    {
        public static double Calc()
        {
            // No input affects the result, so every call gives the same value for a given unit
            // setting.
            double result = 3.0 * GlobalUnitSystem.Length.In;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MinimumBoltSpacingForSeatAngle", "3.0 * GlobalUnitSystem.Length.In", $"3.0 * GlobalUnitSystem.Length.In", result.ToSmartString(DataType.Scalar) }, "Manual Part 10", EQuationPriority.Low);
            return result;
        }
    }
}
