/*
 * Divides the width b by the thickness t into a bracket plate slenderness, and logs it under
 * Manual Part 15 when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b / t (Manual Part 15).
    /// </summary>
    public class EqWidthThicknessRatioBracketPlate : EqEquation
    {
        public static double Calc(double b, double t)
        {
            // Example: b 6 and t 0.5 give 12. A t of 0 gives infinity or NaN instead of throwing.
            double result = b / t;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WidthThicknessRatioBracketPlate", "b / t", $"{b.ToSmartString(DataType.Scalar)} / {t.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Manual Part 15", EQuationPriority.Low);
            return result;
        }
    }
}
