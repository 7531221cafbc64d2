/*
 * Computes the plastic moment along yield line l_2 with the same t_p^2 * f_pl / 4 per unit length
 * as the other yield lines, and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Plastic moment along yield line l_2 (ASI DG24 Sec. 4.11.5)
    /// </summary>
    public class EqEPSpliceM4sM2p : EqEquation
    {
        /// <summary>
        /// For example, t_p = 16 mm, f_pl = 300 N/mm2 and l_2 = 200 mm give 0.25 * 256 * 300 * 200
        /// = 3.84e6 Nmm. A zero length gives zero.
        /// </summary>
        public static double Calc(double t_p, double f_pl, double l_2)
        {
            double Result = 0.25 * Math.Pow(t_p, 2.0) * f_pl * l_2;
            if (IsLogginActive())
                AddEquationToLog("M_2p = 0.25 * Pow(t_p, 2.0) * f_pl * l_2; t_p = {0}, f_pl = {1}, l_2 = {2}; M_2p = {3}", t_p.ToSmartString(), f_pl.ToSmartString(), l_2.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
            return Result;
        }
    }
}
