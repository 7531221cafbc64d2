/*
 * Computes the design moment capacity at chord sidewall failure from the capacity factor, the
 * sidewall stress f_k, the wall thickness t_0 and the square of the bearing length d_1 + 5*t_0,
 * scaled by Q_f; it is logged when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Moment at chord sidewall failure: phi*0.5*f_k*t_0*(d_1 + 5*t_0)^2*Q_f.
    /// </summary>
    public class EqChordMomSidewallFailureCapacity : EqEquation
    {
        public static double Calc(double phi, double f_k, double t_0, double d_1, double Q_f)
        {
            // t_0 = 10 and d_1 = 150 give a bearing length of 200, whose square is 40000; phi =
            // 0.9, f_k = 300 and Q_f = 1 then give 0.9 * 0.5 * 300 * 10 * 40000 = 54000000.
            double Result = phi * 0.5 * f_k * t_0 * Math.Pow(d_1 + 5 * t_0, 2) * Q_f;
            if (IsLogginActive())
                AddEquationToLog("phi*M_i = phi * 0.5 * f_k * t_0 * Pow(d_1 + 5 * t_0, 2) * Q_f = {0} * 0.5 * {1} * {2} * Pow({3} + 5 * {2}, 2) * {4} = {5}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(f_k), DoubleExtension.ToSmartString(t_0), DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(Q_f), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.10");
            return Result;
        }
    }
}
