/*
 * Expresses the overlap length q as a percentage of p and logs it. The result is on a 0 to 100
 * scale, which matches how the overlapping shear equation uses Ov, as (100 - Ov)/100.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Overlap in percent: q/p*100.
    /// </summary>
    public class EqK_ovOverlapPercentage : EqEquation
    {
        public static double Calc(double q, double p)
        {
            // Example: q 30 and p 60 give 50. The division runs first in double precision and is
            // then scaled by 100.
            double Result = q / p * 100;
            if (IsLogginActive())
                AddEquationToLog("O_v = q / p * 100 = {0} / {1} * 100 = {2}", new[] { DoubleExtension.ToSmartString(q), DoubleExtension.ToSmartString(p), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.8");
            return Result;
        }
    }
}
