/*
 * Multiplies the count, PhiOmega, the coefficients C and C_1, the weld size D and the length L
 * into a weld group strength, and logs it under Manual Part 8 when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// n * PhiOmega * C * C_1 * D * L (Manual Part 8).
    /// </summary>
    public class EqWeldGroupAvailableStrength : EqEquation
    {
        public static double Calc(int n, double PhiOmega, double C, double C_1, int D, double L)
        {
            // D enters as a bare integer, with no division by 16 and no unit scaling, unlike the
            // per-unit weld equations. Example: n 1, PhiOmega 0.75, C 2, C_1 1, D 4 and L 10 give
            // 60.
            double result = n * PhiOmega * C * C_1 * D * L;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldGroupAvailableStrength", "n * PhiOmega * C * C_1 * D * L", $"{Convert.ToDouble(n).ToSmartString(DataType.Scalar)} * {PhiOmega.ToSmartString(DataType.Scalar)} * {C.ToSmartString(DataType.Scalar)} * {C_1.ToSmartString(DataType.Scalar)} * {Convert.ToDouble(D).ToSmartString(DataType.Scalar)} * {L.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Manual Part 8", EQuationPriority.Low);
            return result;
        }
    }
}
