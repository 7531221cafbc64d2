/*
 * Computes the plate shear-yielding strength PhiOmega * 0.6 * F_y * b_p * t_p as a single product
 * and, when logging is active, records the symbolic form, the substituted values and the result
 * under Eq. J4-3. Example: 1.0 * 0.6 * 50 * 10 * 0.5 = 150.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// PhiOmega * 0.6 * F_y * b_p * t_p (Eq. J4-3).
    /// </summary>
    public class EqEEPlateShearYielding : EqEquation
    {
        public static double Calc(double PhiOmega, double F_y, double b_p, double t_p)
        {
            double result = PhiOmega * 0.6 * F_y * b_p * t_p;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEPlateShearYielding", "PhiOmega * 0.6 * F_y * b_p * t_p", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.6 * {F_y.ToSmartString(DataType.Scalar)} * {b_p.ToSmartString(DataType.Scalar)} * {t_p.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. J4-3", EQuationPriority.Low);
            return result;
        }
    }
}
