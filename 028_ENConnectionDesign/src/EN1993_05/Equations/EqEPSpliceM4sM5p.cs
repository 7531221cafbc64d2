/*
 * Computes the plastic moment along yield line l_5 as t_p^2 / 4 times f_pl times the length, and
 * logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Plastic moment along yield line l_5 (ASI DG24 Sec. 4.11.5)
    /// </summary>
    public class EqEPSpliceM4sM5p : EqEquation
    {
        /// <summary>
        /// For example, t_p = 20, f_pl = 350 and l_5 = 267.1 give 35000 * 267.1 = 9.35e6 Nmm. The
        /// result is linear in the length.
        /// </summary>
        public static double Calc(double t_p, double f_pl, double l_5)
        {
            double Result = 0.25 * Math.Pow(t_p, 2.0) * f_pl * l_5;
            if (IsLogginActive())
                AddEquationToLog("M_5p = 0.25 * Pow(t_p, 2.0) * f_pl * l_5; t_p = {0}, f_pl = {1}, l_5 = {2}; M_5p = {3}", t_p.ToSmartString(), f_pl.ToSmartString(), l_5.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
            return Result;
        }
    }
}
