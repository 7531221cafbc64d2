/*
 * Picks the governing bending moment as the larger of M_m and M_n, and logs the comparison under
 * DG1. Example: M_m = 5, M_n = 7 gives 7. Math.Max compares signed values, so a large negative
 * moment never governs, and a NaN input returns NaN.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Math.Max(M_m, M_n) (DG1).
    /// </summary>
    public class EqFlexuralYieldingBearingMaximumBending : EqEquation
    {
        public static double Calc(double M_m, double M_n)
        {
            double result = Math.Max(M_m, M_n);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "FlexuralYieldingBearingMaximumBending", "Math.Max(M_m, M_n)", $"Math.Max({M_m.ToSmartString(DataType.Scalar)}, {M_n.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "DG1", EQuationPriority.Low);
            return result;
        }
    }
}
