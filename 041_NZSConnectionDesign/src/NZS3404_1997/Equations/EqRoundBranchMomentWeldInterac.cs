/*
 * Turns a weld stress into a ratio by dividing it by the weld design strength, so values above 1
 * mean the stress exceeds the strength. The step is logged when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Weld stress over its design strength.
    /// </summary>
    public class EqRoundBranchMomentWeldInterac : EqEquation
    {
        public static double Calc(double f_weld, double phi_f_uw)
        {
            // Example: f_weld = 180 against phi_f_uw = 240 gives 0.75. A zero strength gives
            // infinity or NaN.
            double Result = f_weld / phi_f_uw;
            if (IsLogginActive())
                AddEquationToLog("f_weld/(phi*f_uw) = f_weld / phi_f_uw = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(f_weld), DoubleExtension.ToSmartString(phi_f_uw), DoubleExtension.ToSmartString(Result) }, "AWS D1.1 Sec. 2.24");
            return Result;
        }
    }
}
