/*
 * Computes the chord utilization ratio U under Eq. K1-4 from an axial ratio and a bending ratio
 * that share the same F_c.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Chord utilization ratio, U = |P_r/(A_g*F_c) + M_r/(S*F_c)|, AISC 360-05 Eq. K1-4.
    /// </summary>
    public class EqHSSChordUtilizationRatioU : EqEquation
    {
        public static double Calc(double P_r, double A_g, double F_c, double M_r, double S)
        {
            // The absolute value is taken after summing, so opposite signs cancel first. Example:
            // P_r = 100, A_g = 10, F_c = 50 gives 0.2, and M_r = 300, S = 20 gives 0.3, so U =
            // 0.5. With P_r = -100 instead, U = |-0.2 + 0.3| = 0.1.
            double result = Math.Abs(P_r / (A_g * F_c) + M_r / (S * F_c));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "U", "abs(P_r / (A_g * F_c) + M_r / (S * F_c))", $"abs({P_r.ToSmartString(DataType.Scalar)} / ({A_g.ToSmartString(DataType.Scalar)} * {F_c.ToSmartString(DataType.Scalar)}) + {M_r.ToSmartString(DataType.Scalar)} / ({S.ToSmartString(DataType.Scalar)} * {F_c.ToSmartString(DataType.Scalar)}))", result.ToSmartString(DataType.Scalar) }, "Eq. K1-4", EQuationPriority.Low);
            return result;
        }
    }
}
