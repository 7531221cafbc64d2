/*
 * Divides the width b by the length L into a bracket plate ratio, and logs it under Manual Part 15
 * when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b / L (Manual Part 15).
    /// </summary>
    public class EqWidthLengthRatioBracketPlate : EqEquation
    {
        public static double Calc(double b, double L)
        {
            // Example: b 6 and L 12 give 0.5. An L of 0 gives infinity or NaN instead of throwing.
            double result = b / L;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WidthLengthRatioBracketPlate", "b / L", $"{b.ToSmartString(DataType.Scalar)} / {L.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Manual Part 15", EQuationPriority.Low);
            return result;
        }
    }
}
