/*
 * Scales epsilon by 38 to give the class 2 slenderness limit of the chord flange, and logs it when
 * logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class 2 limit of the chord flange slenderness: 38 eps.
    /// </summary>
    public class EqRHSFlangeClass2Limit : EqEquation
    {
        public static double Calc(double epsilon)
        {
            // Example: epsilon 0.9 gives 34.2, which sits between the class 1 and class 3 limits
            // for the same epsilon.
            double result = 38.0 * epsilon;
            if (IsLogginActive())
                EqLogAS.Write("Table 7.1(3)", "RHSFlangeClass2Limit", "38.0 * epsilon", result, new string[] { "epsilon" }, epsilon);
            return result;
        }
    }
}
