/*
 * Selects the shear lag factor U by length. The caller first evaluates Condition, then calls
 * CalcTrue when l is at least 1.3 * D, or otherwise CalcFalse with x and l.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// U (Cl. 12.3.3).
    /// Condition: l &gt;= 1.3 * D
    /// CalcTrue: 1.0
    /// CalcFalse: 1.0 - x / l
    /// </summary>
    public class EqShearLagCaseV : EqEquation
    {
        public static bool Condition(double l, double D)
        {
            // The threshold is shifted by subtracting MathEx.ZERO, which the logged text omits.
            // Example: D 100 gives a threshold of about 130, so l of 130 is true and l of 120 is
            // false.
            bool result = l >= 1.3 * D - MathEx.ZERO;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "U", "l >= 1.3 * D", result, new string[] { "l", "D" }, l, D);
            return result;
        }

        public static double CalcTrue()
        {
            double result = 1.0;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "U", "1.0", result, new string[] {  });
            return result;
        }

        /// <summary>
        /// Example for the false branch: x 24 and l 120 give 1 - 0.2 = 0.8. An l of zero gives
        /// infinity or NaN.
        /// </summary>
        public static double CalcFalse(double x, double l)
        {
            double result = 1.0 - x / l;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "U", "1.0 - x / l", result, new string[] { "x", "l" }, x, l);
            return result;
        }
    }
}
