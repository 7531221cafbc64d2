/*
 * Sets the stiffener weld design force equal to the stiffener force n_ts, and logs that step while
 * logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// The stiffener weld carries the full stiffener force.
    /// </summary>
    public class EqTransverseStiffenerTensionWeldCapacity : EqEquation
    {
        public static double Calc(double n_ts)
        {
            // No arithmetic is done here; the call only records the equality in the log.
            double Result = n_ts;
            if (IsLogginActive())
                AddEquationToLog("N_w* = n_ts = {0} = {1}", new[] { DoubleExtension.ToSmartString(n_ts), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.6");
            return Result;
        }
    }
}
