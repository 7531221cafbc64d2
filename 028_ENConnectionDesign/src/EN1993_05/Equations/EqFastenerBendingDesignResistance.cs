/*
 * Reduces the characteristic bending resistance of a fastener linearly with its tension ratio,
 * M0_Rks·(1 − N_Ed/N_Rds), and logs it under EN 1992-4 Cl. 7.2.2.3.2.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Bending resistance of the fastener reduced by the tension it carries (EN 1992-4 Cl. 7.2.2.3.2)
    /// </summary>
    public class EqFastenerBendingDesignResistance : EqEquation
    {
        /// <summary>
        /// N_Ed = 0 returns M0_Rks unchanged, and 30 kN against N_Rds = 60 kN halves it. An N_Ed
        /// above N_Rds gives a negative value.
        /// </summary>
        public static double Calc(double M0_Rks, double N_Ed, double N_Rds)
        {
            double Result = M0_Rks * (1.0 - N_Ed / N_Rds);
            if (IsLogginActive())
                AddEquationToLog("M_Rk,s = M0_Rks * (1.0 - N_Ed / N_Rds); M0_Rks = {0}, N_Ed = {1}, N_Rds = {2}; M_Rk,s = {3}", M0_Rks.ToSmartString(), N_Ed.ToSmartString(), N_Rds.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.2.3.2", EQuationPriority.Low);
            return Result;
        }
    }
}
