/*
 * Returns the prying action coefficient Q fixed at 1.0 and logs it; it takes no inputs.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Q = 1 where alpha' is negative.
    /// </summary>
    public class EqPryingActionCoefficient1 : EqEquation
    {
        public static double Calc()
        {
            // The caller picks this case; nothing here checks alpha'.
            double Result = 1.0;
            if (IsLogginActive())
                AddEquationToLog("Q = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 9");
            return Result;
        }
    }
}
