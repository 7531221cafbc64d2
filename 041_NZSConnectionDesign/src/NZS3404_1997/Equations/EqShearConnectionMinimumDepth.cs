/*
 * Computes the least connector depth allowed for a shear connection as a fixed fraction of the
 * beam depth, and logs it when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Least connector depth: 0.6 of the beam depth.
    /// </summary>
    public class EqShearConnectionMinimumDepth : EqEquation
    {
        public static double Calc(double d)
        {
            // Example: d = 410 gives 246. The result scales linearly with d and carries its units.
            double Result = 0.6 * d;
            if (IsLogginActive())
                AddEquationToLog("d_i,min = 0.6 * d = 0.6 * {0} = {1}", new[] { DoubleExtension.ToSmartString(d), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
