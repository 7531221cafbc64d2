/*
 * Returns the fixed prying coefficient 1.0 and logs it with an empty input list, so the report
 * still shows the value used.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Q (AISC Manual Part 9).
    /// Calc: 1.0
    /// </summary>
    public class EqPryingActionCoefficient1 : EqEquation
    {
        public static double Calc()
        {
            double result = 1.0;
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 9", "Q", "1.0", result, new string[] {  });
            return result;
        }
    }
}
