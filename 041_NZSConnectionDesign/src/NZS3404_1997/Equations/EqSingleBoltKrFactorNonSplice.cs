/*
 * Returns the fixed k_r factor for connections that are not lap splices, and logs it so the bolt
 * shear line shows where k_r came from.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Length reduction factor outside lap splices.
    /// </summary>
    public class EqSingleBoltKrFactorNonSplice : EqEquation
    {
        public static double Calc()
        {
            // A factor of 1.0 leaves the EqSingleBoltShearCapacityThreadsExcluded result
            // unreduced.
            double Result = 1.0;
            if (IsLogginActive())
                AddEquationToLog("k_r = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.2.1");
            return Result;
        }
    }
}
