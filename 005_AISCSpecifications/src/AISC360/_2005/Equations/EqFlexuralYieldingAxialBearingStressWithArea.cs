/*
 * Gives the same bearing stress as EqFlexuralYieldingAxialBearingStress, but takes the area
 * directly as P_u / A_1. Passing A_1 = B * N therefore reproduces that result exactly. Example:
 * 392 / 196 = 2. A_1 = 0 gives Infinity or NaN, not an exception.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// P_u / A_1 (DG1).
    /// </summary>
    public class EqFlexuralYieldingAxialBearingStressWithArea : EqEquation
    {
        public static double Calc(double P_u, double A_1)
        {
            double result = P_u / A_1;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "FlexuralYieldingAxialBearingStressWithArea", "P_u / A_1", $"{P_u.ToSmartString(DataType.Scalar)} / {A_1.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG1", EQuationPriority.Low);
            return result;
        }
    }
}
