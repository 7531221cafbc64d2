/*
 * Splits the drift shear rule into a test and two outcomes. Condition compares the member length
 * with twice its depth, and CalcTrue or CalcFalse supplies the matching value. Each of the three
 * methods logs its own line, so when a caller runs the test and then one branch, the log shows
 * both.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Drift shear M_drift/d where the member is long enough, zero otherwise.
    /// </summary>
    public class EqSeismicShear_Edrift : EqEquation
    {
        public static bool Condition(double L, double d)
        {
            // The test is strictly greater, so L exactly equal to 2*d gives false. Example: L =
            // 1000 and d = 400 give 1000 > 800, which is true.
            bool Result = L > 2 * d;
            if (IsLogginActive())
                AddEquationToLog("E_drift condition = L > 2 * d = {0} > 2 * {1} = {2}", new[] { DoubleExtension.ToSmartString(L), DoubleExtension.ToSmartString(d), DoubleExtension.ToSmartString(Result) }, "NZS 3404 Cl. 12.9");
            return Result;
        }

        public static double CalcTrue(double M_drift, double d)
        {
            // Example: M_drift = 20e6 and d = 400 give 50000. A d of zero gives infinity or NaN.
            double Result = M_drift / d;
            if (IsLogginActive())
                AddEquationToLog("E_drift = M_drift / d = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(M_drift), DoubleExtension.ToSmartString(d), DoubleExtension.ToSmartString(Result) }, "NZS 3404 Cl. 12.9");
            return Result;
        }

        public static double CalcFalse()
        {
            // The false branch contributes nothing, so with this value EqSeismicTotalShear_Vdrift
            // returns V_g alone.
            double Result = 0.0;
            if (IsLogginActive())
                AddEquationToLog("E_drift = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "NZS 3404 Cl. 12.9");
            return Result;
        }
    }
}
