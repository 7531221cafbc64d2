/*
 * Returns the design compression yield capacity of a branch as the capacity factor times the
 * nominal capacity N_s, and logs the product when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Local yielding of a CHS branch in compression: phi*N_s.
    /// </summary>
    public class EqCHSBranchLocalYieldingComp : EqEquation
    {
        public static double Calc(double phi, double N_s)
        {
            // phi = 0.9 and N_s = 1000 give 900; the inputs are used as given, with no sign check.
            double Result = phi * N_s;
            if (IsLogginActive())
                AddEquationToLog("phi*N_s = phi * N_s = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(N_s), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.6");
            return Result;
        }
    }
}
