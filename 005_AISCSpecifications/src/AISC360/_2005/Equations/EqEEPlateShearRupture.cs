/*
 * Computes shear rupture strength as PhiOmega times 0.6 F_u times the net shear area A_nv, logging
 * the substituted values when equation logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// PhiOmega * 0.6 * F_u * A_nv (Eq. J4-4).
    /// </summary>
    public class EqEEPlateShearRupture : EqEquation
    {
        /// <summary>
        /// The 0.6 is fixed in the code, and PhiOmega multiplies the product. For example, PhiOmega
        /// = 0.75, F_u = 58 and A_nv = 2 give 0.45 * 58 * 2 = 52.2, and an A_nv of zero gives zero.
        /// </summary>
        public static double Calc(double PhiOmega, double F_u, double A_nv)
        {
            double result = PhiOmega * 0.6 * F_u * A_nv;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEPlateShearRupture", "PhiOmega * 0.6 * F_u * A_nv", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.6 * {F_u.ToSmartString(DataType.Scalar)} * {A_nv.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. J4-4", EQuationPriority.Low);
            return result;
        }
    }
}
