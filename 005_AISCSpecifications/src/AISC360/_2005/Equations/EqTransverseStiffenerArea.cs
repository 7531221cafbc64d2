/*
 * Computes a stiffener's net area as its thickness times its width less the clip c, and logs the
 * substitution under Sec. J10.8 when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// t_st * (b_st - c) (Sec. J10.8).
    /// </summary>
    public class EqTransverseStiffenerArea : EqEquation
    {
        public static double Calc(double t_st, double b_st, double c)
        {
            // Example: t_st = 0.5, b_st = 4 and c = 0.75 give 0.5 * 3.25 = 1.625. If c is equal to
            // or larger than b_st, the result is zero or negative and is returned as is.
            double result = t_st * (b_st - c);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "TransverseStiffenerArea", "t_st * (b_st - c)", $"{t_st.ToSmartString(DataType.Scalar)} * ({b_st.ToSmartString(DataType.Scalar)} - {c.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Sec. J10.8", EQuationPriority.Low);
            return result;
        }
    }
}
