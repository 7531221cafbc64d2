/*
 * Gives the shear resistance of a fin plate from its moment resistances and a lever arm z. Callers
 * evaluate Condition and then choose CalcTrue or CalcFalse; only those two methods write to the
 * log.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Shear resistance of a fin plate governed by lateral torsional buckling (long plates) or by its bending resistance (SCI P358)
    /// </summary>
    public class EqDesignFinPlateLTBResistance : EqEquation
    {
        public static bool Condition(double z_p, double t_p)
        {
            // True only when z_p exceeds t_p / 0.15 by more than MathEx.ZERO. For example, t_p =
            // 10 gives a threshold of about 66.7, so z_p = 70 returns true.
            bool Result = z_p > t_p / 0.15 + MathEx.ZERO;
            return Result;
        }

        public static double CalcTrue(double M_bRd, double z, double kappa, double M_cRd)
        {
            // For example, M_bRd = 10e6, z = 50, kappa = 2 and M_cRd = 8e6 give Min(100000,
            // 160000) = 100000.
            double Result = Math.Min(M_bRd / (z * kappa), M_cRd / z);
            if (IsLogginActive())
                AddEquationToLog("V_Rd = Min(M_bRd / (z * kappa), M_cRd / z); M_bRd = {0}, z = {1}, kappa = {2}, M_cRd = {3}; V_Rd = {4}", M_bRd.ToSmartString(), z.ToSmartString(), kappa.ToSmartString(), M_cRd.ToSmartString(), Result.ToSmartString(), "SCI P358", EQuationPriority.Low);
            return Result;
        }

        public static double CalcFalse(double M_cRd, double z)
        {
            double Result = M_cRd / z;
            if (IsLogginActive())
                AddEquationToLog("V_Rd = M_cRd / z; M_cRd = {0}, z = {1}; V_Rd = {2}", M_cRd.ToSmartString(), z.ToSmartString(), Result.ToSmartString(), "SCI P358", EQuationPriority.Low);
            return Result;
        }
    }
}
