/*
 * Returns the first of three width-to-thickness limits for an RHS flange in compression, 33 times
 * epsilon, logged without a reference tag.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Class 1 width-to-thickness limit of an RHS flange in compression: 33*epsilon.
    /// </summary>
    public class EqRHSFlangeClass1Limit : EqEquation
    {
        public static double Calc(double epsilon)
        {
            // Example: epsilon = 1 gives 33, and epsilon = 0.85 gives 28.05. The result scales
            // linearly, below the 38 and 42 multipliers of the class 2 and class 3 limits.
            double Result = 33 * epsilon;
            if (IsLogginActive())
                AddEquationToLog("lambda_1 = 33 * epsilon = 33 * {0} = {1}", new[] { DoubleExtension.ToSmartString(epsilon), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
