/*
 * Computes the design shear capacity of a web side plate bolt group. Condition logs and returns
 * its flag, and the caller then uses CalcTrue for the single-line formula or CalcFalse for the
 * two-line one. Each of the two takes the least of three capacity terms. Every method computes
 * before logging, so the results are the same with logging off.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Bolt group of a web side plate: a single line min(Z_b*phi*V_df, n_p*phi*V_ev, n_p*Z_e*phi*V_eh); two lines min(Z_b*phi*V_df, 2*n_p*Z_ev*phi*V_ev, 2*n_p*Z_eh*phi*V_eh).
    /// </summary>
    public class EqWSPBoltShearCapacity : EqEquation
    {
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // Returns its argument unchanged; its only other effect is the log entry.
            bool Result = IsSingleLineOfBolts;
            if (IsLogginActive())
                AddEquationToLog("phi*V_b condition = IsSingleLineOfBolts = {0} = {1}", new[] { DoubleExtension.ToSmartString(IsSingleLineOfBolts), DoubleExtension.ToSmartString(Result) }, "ASI DG3 Sec. 10.3");
            return Result;
        }

        public static double CalcTrue(double Z_b, double phiV_df, double n_p, double phiV_ev, double Z_e, double phiV_eh)
        {
            // Example: Z_b 3.2 and phiV_df 100 give 320, n_p 4 and phiV_ev 90 give 360, and Z_e
            // 0.8 and phiV_eh 120 give 384. The result is therefore 320.
            double Result = MathEx.Min(Z_b * phiV_df, n_p * phiV_ev, n_p * Z_e * phiV_eh);
            if (IsLogginActive())
                AddEquationToLog("phi*V_b = Min(Z_b * phiV_df, n_p * phiV_ev, n_p * Z_e * phiV_eh) = Min({0} * {1}, {2} * {3}, {2} * {4} * {5}) = {6}", new[] { DoubleExtension.ToSmartString(Z_b), DoubleExtension.ToSmartString(phiV_df), DoubleExtension.ToSmartString(n_p), DoubleExtension.ToSmartString(phiV_ev), DoubleExtension.ToSmartString(Z_e), DoubleExtension.ToSmartString(phiV_eh), DoubleExtension.ToSmartString(Result) }, "ASI DG3 Sec. 10.3");
            return Result;
        }

        public static double CalcFalse(double Z_b, double phiV_df, double n_p, double Z_ev, double phiV_ev, double Z_eh, double phiV_eh)
        {
            // The 2 * n_p factor counts both bolt lines. With the same inputs plus Z_ev 0.9 and
            // Z_eh 0.7, the terms are 2*4*0.9*90 = 648 and 2*4*0.7*120 = 672, so Z_b*phiV_df = 320
            // still governs.
            double Result = MathEx.Min(Z_b * phiV_df, 2 * n_p * Z_ev * phiV_ev, 2 * n_p * Z_eh * phiV_eh);
            if (IsLogginActive())
                AddEquationToLog("phi*V_b = Min(Z_b * phiV_df, 2 * n_p * Z_ev * phiV_ev, 2 * n_p * Z_eh * phiV_eh) = Min({0} * {1}, 2 * {2} * {3} * {4}, 2 * {2} * {5} * {6}) = {7}", new[] { DoubleExtension.ToSmartString(Z_b), DoubleExtension.ToSmartString(phiV_df), DoubleExtension.ToSmartString(n_p), DoubleExtension.ToSmartString(Z_ev), DoubleExtension.ToSmartString(phiV_ev), DoubleExtension.ToSmartString(Z_eh), DoubleExtension.ToSmartString(phiV_eh), DoubleExtension.ToSmartString(Result) }, "ASI DG3 Sec. 10.3");
            return Result;
        }
    }
}
