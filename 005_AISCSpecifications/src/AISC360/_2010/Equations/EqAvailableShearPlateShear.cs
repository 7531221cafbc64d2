/*
 * Computes a plate's available shear yielding strength by multiplying the resistance factor, the
 * fixed 0.6 coefficient, yield stress and gross area. A static overload also scales that product
 * by TimesFactor. Neither method keeps state, and each logs its symbolic and substituted forms
 * only while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Shear yielding strength of the plate of an extended single-plate connection, R_n = 0.6*F_y*A_g, AISC 360-10 Eq. J4-3.
    /// </summary>
    public class EqAvailableShearPlateShear : EqEquation
    {
        /// <summary>
        /// Example: PhiOmega = 1.0, F_y = 36 and A_g = 6 give 1.0 * 0.6 * 36 * 6 = 129.6.
        /// </summary>
        public static double Calc(double PhiOmega, double F_y, double A_g)
        {
            double result = PhiOmega * 0.6 * F_y * A_g;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "V_c", "PhiOmega * 0.6 * F_y * A_g", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.6 * {F_y.ToSmartString(DataType.Scalar)} * {A_g.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. J4-3", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor multiplies the whole result, so 2.0 with the example above gives 259.2.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A_g)
        {
            double result = TimesFactor * (PhiOmega * 0.6 * F_y * A_g);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "V_c", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * 0.6 * F_y * A_g", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.6 * {F_y.ToSmartString(DataType.Scalar)} * {A_g.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. J4-3", EQuationPriority.Low);
            return result;
        }
    }
}
