/*
 * Returns a fixed minimum overlap of 25 percent, and logs it when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Least overlap, in percent, of an overlapped K joint.
    /// </summary>
    public class EqK_ovMinOverlapPercentage : EqEquation
    {
        public static double Calc()
        {
            // This is a plain percentage, so no unit scaling is applied.
            double Result = 25.0;
            if (IsLogginActive())
                AddEquationToLog("O_v,min = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG26 Table 3.1");
            return Result;
        }
    }
}
