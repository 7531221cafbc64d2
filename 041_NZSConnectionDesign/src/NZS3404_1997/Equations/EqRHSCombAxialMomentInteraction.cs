/*
 * Sums the axial utilisation N_xm/N_m and the moment utilisation M_xm/M_m into one combined ratio
 * for an RHS joint, logging the substitution when active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Combined axial and moment ratio of an RHS joint: N*/N + M*/M.
    /// </summary>
    public class EqRHSCombAxialMomentInteraction : EqEquation
    {
        public static double Calc(double N_xm, double N_m, double M_xm, double M_m)
        {
            // Example: N_xm = 100, N_m = 200, M_xm = 30, M_m = 60 gives 0.5 + 0.5 = 1.0. No
            // absolute values are taken, so terms of opposite sign offset each other, and a zero
            // capacity gives infinity.
            double Result = N_xm / N_m + M_xm / M_m;
            if (IsLogginActive())
                AddEquationToLog("R = N_xm / N_m + M_xm / M_m = {0} / {1} + {2} / {3} = {4}", new[] { DoubleExtension.ToSmartString(N_xm), DoubleExtension.ToSmartString(N_m), DoubleExtension.ToSmartString(M_xm), DoubleExtension.ToSmartString(M_m), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.14");
            return Result;
        }
    }
}
