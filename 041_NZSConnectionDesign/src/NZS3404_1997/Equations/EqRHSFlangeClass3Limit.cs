/*
 * Returns the third of three width-to-thickness limits for an RHS flange in compression, 42 times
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
    /// Class 3 width-to-thickness limit of an RHS flange in compression: 42*epsilon.
    /// </summary>
    public class EqRHSFlangeClass3Limit : EqEquation
    {
        public static double Calc(double epsilon)
        {
            // Example: epsilon = 1 gives 42, and epsilon = 0.85 gives 35.7. For any positive
            // epsilon this is the largest of the three flange limits.
            double Result = 42 * epsilon;
            if (IsLogginActive())
                AddEquationToLog("lambda_3 = 42 * epsilon = 42 * {0} = {1}", new[] { DoubleExtension.ToSmartString(epsilon), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
