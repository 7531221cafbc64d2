/*
 * Returns a fixed minimum top-angle thickness of a quarter inch for stiffened seats, expressed
 * through GlobalUnitSystem.Length.In. When logging is active, it logs the value under Manual Part
 * 10.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// 0.25 * GlobalUnitSystem.Length.In (Manual Part 10).
    /// </summary>
    public class EqStiffenedSeatedMinimumTopAngleThickness : EqEquation
    {
        public static double Calc()
        {
            // The method takes no input, so with inches as the working unit every call returns
            // 0.25.
            double result = 0.25 * GlobalUnitSystem.Length.In;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "StiffenedSeatedMinimumTopAngleThickness", "0.25 * GlobalUnitSystem.Length.In", $"0.25 * GlobalUnitSystem.Length.In", result.ToSmartString(DataType.Scalar) }, "Manual Part 10", EQuationPriority.Low);
            return result;
        }
    }
}
