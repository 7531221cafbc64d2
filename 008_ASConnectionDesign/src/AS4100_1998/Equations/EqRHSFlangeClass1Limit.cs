/*
 * Scales epsilon by 33 to give the class 1 slenderness limit of the chord flange, and logs it when
 * logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class 1 limit of the chord flange slenderness: 33 eps.
    /// </summary>
    public class EqRHSFlangeClass1Limit : EqEquation
    {
        public static double Calc(double epsilon)
        {
            // Example: epsilon 0.9 gives 29.7. The limit grows in direct proportion to epsilon.
            double result = 33.0 * epsilon;
            if (IsLogginActive())
                EqLogAS.Write("Table 7.1(3)", "RHSFlangeClass1Limit", "33.0 * epsilon", result, new string[] { "epsilon" }, epsilon);
            return result;
        }
    }
}
