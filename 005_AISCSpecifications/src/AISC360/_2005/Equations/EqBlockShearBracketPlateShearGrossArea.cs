/*
 * Computes a shear gross area as (L - L_ev)*t_p and, when logging is active, logs it under the
 * literal name BlockShearBracketPlateShearGrossArea.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// (L - L_ev) * t_p (Eq. J4-5).
    /// </summary>
    public class EqBlockShearBracketPlateShearGrossArea : EqEquation
    {
        public static double Calc(double L, double L_ev, double t_p)
        {
            // Example: L = 9, L_ev = 1.5 and t_p = 0.5 give 7.5*0.5 = 3.75. An L_ev greater than L
            // yields a negative area, which is not checked.
            double result = (L - L_ev) * t_p;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BlockShearBracketPlateShearGrossArea", "(L - L_ev) * t_p", $"({L.ToSmartString(DataType.Scalar)} - {L_ev.ToSmartString(DataType.Scalar)}) * {t_p.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. J4-5", EQuationPriority.Low);
            return result;
        }
    }
}
