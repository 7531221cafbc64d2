/*
 * Returns the constant 40 as the yield slenderness limit.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Yield slenderness limit of a cold-formed RHS flange: 40.
    /// </summary>
    public class EqRHSSlendernessLimitLambdaey : EqEquation
    {
        public static double Calc()
        {
            double result = 40.0;
            // Logged with an empty name array, since the constant has no inputs.
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Table 5.2", "RHSSlendernessLimitLambdaey", "40.0", result, new string[0]);
            return result;
        }
    }
}
