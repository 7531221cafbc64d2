/*
 * Computes a seismic shear as 2*M_pr/L_h + V_g. When logging is active it writes the expression
 * and the substituted values under the label SeismicVpLeft at low priority.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC341._2005.Equations
{
    /// <summary>
    /// 2 * M_pr / L_h + V_g (AISC 341).
    /// </summary>
    public class EqSeismicVpLeft : EqEquation
    {
        public static double Calc(double M_pr, double L_h, double V_g)
        {
            // Example: M_pr = 6000 kip-in, L_h = 300 in and V_g = 10 kips give 2*6000/300 + 10 =
            // 50 kips. Values are logged as DataType.Scalar, so no unit labels appear.
            double result = 2 * M_pr / L_h + V_g;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "SeismicVpLeft", "2 * M_pr / L_h + V_g", $"2 * {M_pr.ToSmartString(DataType.Scalar)} / {L_h.ToSmartString(DataType.Scalar)} + {V_g.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "AISC 341", EQuationPriority.Low);
            return result;
        }
    }
}
