/*
 * Computes a plate moment strength from the resistance factor PhiOmega, F_y, a and t, logging the
 * substituted values when equation logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// PhiOmega * F_y * a * Math.Pow(t, 2) / 4.0 (DG24).
    /// </summary>
    public class EqEEPPlateMomentStrengthToHSS : EqEquation
    {
        /// <summary>
        /// PhiOmega is multiplied, never divided, so the caller must pass the factor in the form it
        /// wants applied. For example, PhiOmega = 0.9, F_y = 50, a = 4 and t = 0.5 give 0.9 * 50 *
        /// 4 * 0.25 / 4 = 11.25.
        /// </summary>
        public static double Calc(double PhiOmega, double F_y, double a, double t)
        {
            double result = PhiOmega * F_y * a * Math.Pow(t, 2) / 4.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEPPlateMomentStrengthToHSS", "PhiOmega * F_y * a * Math.Pow(t, 2) / 4.0", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)} * {a.ToSmartString(DataType.Scalar)} * Math.Pow({t.ToSmartString(DataType.Scalar)}, 2) / 4.0", result.ToSmartString(DataType.Scalar) }, "DG24", EQuationPriority.Low);
            return result;
        }
    }
}
