/*
 * Computes the extended-configuration nominal no-prying moment as 4 * P_t * (h_0 + h_1), exactly
 * twice the 4ESNominal result for the same inputs, and logs it under DG16 Table 2-1. Example: P_t
 * = 40, h_0 = 20, h_1 = 15 gives 4 * 40 * 35 = 5600. No resistance factor is applied.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// 4.0 * P_t * (h_0 + h_1) (DG16 Table 2-1).
    /// </summary>
    public class EqExtendedEndPlateNoPryingMomentStrength4ESNominalExtended : EqEquation
    {
        public static double Calc(double P_t, double h_0, double h_1)
        {
            double result = 4.0 * P_t * (h_0 + h_1);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ExtendedEndPlateNoPryingMomentStrength4ESNominalExtended", "4.0 * P_t * (h_0 + h_1)", $"4.0 * {P_t.ToSmartString(DataType.Scalar)} * ({h_0.ToSmartString(DataType.Scalar)} + {h_1.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "DG16 Table 2-1", EQuationPriority.Low);
            return result;
        }
    }
}
