/*
 * Returns the fixed chord factor C_1 = 0.10 for a chord in tension; unlike the compression form it
 * does not depend on beta.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Q_f exponent for an RHS chord in tension.
    /// </summary>
    public class EqRHSChordFactorC1Tension : EqEquation
    {
        public static double Calc()
        {
            double Result = 0.10;
            if (IsLogginActive())
                AddEquationToLog("C_1 = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.3");
            return Result;
        }
    }
}
