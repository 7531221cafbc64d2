/*
 * Computes a per-bolt tension for the Case II out-of-plane load by dividing the moment P*e by the
 * product of n_prima and d_m, and logs the steps under Manual Part 7, Case II when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// P * e / (n_prima * d_m) (Manual Part 7, Case II).
    /// </summary>
    public class EqBoltOutOfPlaneTensionPerBoltCaseII : EqEquation
    {
        public static double Calc(double P, double e, int n_prima, double d_m)
        {
            // The int n_prima is multiplied by d_m before dividing, so the denominator is a
            // double. For example, P = 12, e = 5, n_prima = 2 and d_m = 6 give 60/12 = 5. A zero
            // n_prima or d_m gives infinity or NaN.
            double result = P * e / (n_prima * d_m);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BoltOutOfPlaneTensionPerBoltCaseII", "P * e / (n_prima * d_m)", $"{P.ToSmartString(DataType.Scalar)} * {e.ToSmartString(DataType.Scalar)} / ({Convert.ToDouble(n_prima).ToSmartString(DataType.Scalar)} * {d_m.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Manual Part 7, Case II", EQuationPriority.Low);
            return result;
        }
    }
}
