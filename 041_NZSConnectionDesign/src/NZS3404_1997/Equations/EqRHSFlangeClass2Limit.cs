/*
 * Returns the second of three width-to-thickness limits for an RHS flange in compression, 38 times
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
    /// Class 2 width-to-thickness limit of an RHS flange in compression: 38*epsilon.
    /// </summary>
    public class EqRHSFlangeClass2Limit : EqEquation
    {
        public static double Calc(double epsilon)
        {
            // Example: epsilon = 1 gives 38, and epsilon = 0.85 gives 32.3. For any positive
            // epsilon this lies between the class 1 and class 3 limits.
            double Result = 38 * epsilon;
            if (IsLogginActive())
                AddEquationToLog("lambda_2 = 38 * epsilon = 38 * {0} = {1}", new[] { DoubleExtension.ToSmartString(epsilon), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
