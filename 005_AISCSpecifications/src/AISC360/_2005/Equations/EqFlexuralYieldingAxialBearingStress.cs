/*
 * Computes the average bearing stress under a B by N plate by dividing P_u by B * N, and logs it
 * under DG1. Example: P_u = 392 with B = N = 14 gives 392 / 196 = 2. A zero B or N yields an
 * infinite or NaN double rather than an exception.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// P_u / (B * N) (DG1).
    /// </summary>
    public class EqFlexuralYieldingAxialBearingStress : EqEquation
    {
        public static double Calc(double P_u, double B, double N)
        {
            double result = P_u / (B * N);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "FlexuralYieldingAxialBearingStress", "P_u / (B * N)", $"{P_u.ToSmartString(DataType.Scalar)} / ({B.ToSmartString(DataType.Scalar)} * {N.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "DG1", EQuationPriority.Low);
            return result;
        }
    }
}
