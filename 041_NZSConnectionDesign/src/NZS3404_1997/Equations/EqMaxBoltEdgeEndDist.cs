/*
 * Returns three times the fastener diameter d_f as the largest edge or end distance and logs it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Largest bolt edge or end distance: 3*d_f.
    /// </summary>
    public class EqMaxBoltEdgeEndDist : EqEquation
    {
        public static double Calc(double d_f)
        {
            // Example: d_f 20 gives 60. The bound grows linearly with d_f and this code sets no
            // absolute cap.
            double Result = 3.0 * d_f;
            if (IsLogginActive())
                AddEquationToLog("a_e,max = 3.0 * d_f = 3.0 * {0} = {1}", new[] { DoubleExtension.ToSmartString(d_f), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.1");
            return Result;
        }
    }
}
