/*
 * Computes F_yp * t_p² / 4 times (s + H_d) times the integer count n, logging the substituted
 * values when equation logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// F_yp * Math.Pow(t_p, 2) / 4.0 * (s + H_d) * n (DG24).
    /// </summary>
    public class EqEEPMaxMomentConnectionPlate : EqEquation
    {
        /// <summary>
        /// The parameters arrive in a different order from the formula: s, H_d, t_p, F_yp, n. For
        /// example, F_yp = 50, t_p = 0.5, s = 4, H_d = 2 and n = 2 give 3.125 * 6 * 2 = 37.5.
        /// </summary>
        public static double Calc(double s, double H_d, double t_p, double F_yp, int n)
        {
            double result = F_yp * Math.Pow(t_p, 2) / 4.0 * (s + H_d) * n;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEPMaxMomentConnectionPlate", "F_yp * Math.Pow(t_p, 2) / 4.0 * (s + H_d) * n", $"{F_yp.ToSmartString(DataType.Scalar)} * Math.Pow({t_p.ToSmartString(DataType.Scalar)}, 2) / 4.0 * ({s.ToSmartString(DataType.Scalar)} + {H_d.ToSmartString(DataType.Scalar)}) * {Convert.ToDouble(n).ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG24", EQuationPriority.Low);
            return result;
        }
    }
}
