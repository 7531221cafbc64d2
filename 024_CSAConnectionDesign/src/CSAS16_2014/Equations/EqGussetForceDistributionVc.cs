/*
 * Computes the column-side vertical force V_c as P times beta divided by r, plus DeltaV. DeltaV is
 * the term that EqGussetForceDistributionVb subtracts.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// V_c (AISC Manual Part 13 (UFM)).
    /// Calc: P * beta / r + DeltaV
    /// </summary>
    public class EqGussetForceDistributionVc : EqEquation
    {
        public static double Calc(double P, double beta, double r, double DeltaV)
        {
            // Example: P = 500, beta = 400, r = 500 and DeltaV = 20 give 420. Added to Vb's 180,
            // the two make P * (e_b + beta) / r = 600.
            double result = P * beta / r + DeltaV;
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13 (UFM)", "V_c", "P * beta / r + DeltaV", result, new string[] { "P", "beta", "r", "DeltaV" }, P, beta, r, DeltaV);
            return result;
        }
    }
}
