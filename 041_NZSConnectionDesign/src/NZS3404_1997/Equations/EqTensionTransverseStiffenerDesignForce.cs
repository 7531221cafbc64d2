/*
 * Gives the force left for the tension stiffeners: the flange force minus the lesser of two
 * capacities, logged while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Force the tension stiffeners take: N_ft* - min(phiR_ft, phiR_wt).
    /// </summary>
    public class EqTensionTransverseStiffenerDesignForce : EqEquation
    {
        public static double Calc(double N_ft, double phiR_ft, double phiR_wt)
        {
            // Example: 625 − min(400, 350) = 275 kN. If both capacities exceed 625, the result
            // goes negative, because no clamp is applied.
            double Result = N_ft - Math.Min(phiR_ft, phiR_wt);
            if (IsLogginActive())
                AddEquationToLog("N_s* = N_ft - Min(phiR_ft, phiR_wt) = {0} - Min({1}, {2}) = {3}", new[] { DoubleExtension.ToSmartString(N_ft), DoubleExtension.ToSmartString(phiR_ft), DoubleExtension.ToSmartString(phiR_wt), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.6");
            return Result;
        }
    }
}
