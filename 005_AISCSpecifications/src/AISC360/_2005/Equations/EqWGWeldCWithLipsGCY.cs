/*
 * Returns half of d, optionally scaled by TimesFactor, and logs the step under "Weld group
 * properties" when logging is active. The arithmetic is the same as in the toe-to-toe vertical GCY
 * class; only the logged name differs.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = d / 2.0.
    /// </summary>
    public class EqWGWeldCWithLipsGCY : EqEquation
    {
        public static double Calc(double d)
        {
            // Example: d = 6 gives 3, and with TimesFactor = 4 the other overload gives 12.
            double result = d / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCWithLipsGCY", "d / 2.0", $"{d.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double d)
        {
            double result = TimesFactor * (d / 2.0);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCWithLipsGCY", TimesFactor.ToSmartString(DataType.Scalar), "d / 2.0", $"{d.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}
