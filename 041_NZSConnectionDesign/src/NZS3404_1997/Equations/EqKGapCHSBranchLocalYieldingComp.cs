/*
 * Multiplies the branch section capacity N_s by the capacity factor phi to give the design
 * compression capacity, and logs it. N_s must already be computed, because this method only scales
 * it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Branch local yielding of a CHS branch in compression: phi*N_s.
    /// </summary>
    public class EqKGapCHSBranchLocalYieldingComp : EqEquation
    {
        public static double Calc(double phi, double N_s)
        {
            // Example: phi 0.9 and N_s 1,000,000 give 900,000.
            double Result = phi * N_s;
            if (IsLogginActive())
                AddEquationToLog("phi*N_s = phi * N_s = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(N_s), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.11.5");
            return Result;
        }
    }
}
