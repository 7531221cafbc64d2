/*
 * Scales the branch tension capacity N_t by phi in the same way as the compression case, and logs
 * it under its own phi*N_t label so reports keep tension and compression apart.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Branch local yielding of a CHS branch in tension: phi*N_t.
    /// </summary>
    public class EqKGapCHSBranchLocalYieldingTens : EqEquation
    {
        public static double Calc(double phi, double N_t)
        {
            // Example: phi 0.9 and N_t 800,000 give 720,000.
            double Result = phi * N_t;
            if (IsLogginActive())
                AddEquationToLog("phi*N_t = phi * N_t = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(N_t), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.11.5");
            return Result;
        }
    }
}
