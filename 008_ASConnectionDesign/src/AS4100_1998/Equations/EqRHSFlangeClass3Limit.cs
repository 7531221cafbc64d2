/*
 * Scales epsilon by 42 to give the class 3 slenderness limit of the chord flange, and logs it when
 * logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class 3 limit of the chord flange slenderness: 42 eps.
    /// </summary>
    public class EqRHSFlangeClass3Limit : EqEquation
    {
        public static double Calc(double epsilon)
        {
            // Example: epsilon 0.9 gives 37.8, the largest of the three flange limits for that
            // epsilon.
            double result = 42.0 * epsilon;
            if (IsLogginActive())
                EqLogAS.Write("Table 7.1(3)", "RHSFlangeClass3Limit", "42.0 * epsilon", result, new string[] { "epsilon" }, epsilon);
            return result;
        }
    }
}
