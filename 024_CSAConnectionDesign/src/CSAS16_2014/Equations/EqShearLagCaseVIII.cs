/*
 * Selects the shear lag factor U by the count n. The caller first evaluates Condition, then calls
 * CalcTrue for 0.8 when n is at least 4, or CalcFalse for 0.6.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// U (Cl. 12.3.3).
    /// Condition: n &gt;= 4.0
    /// CalcTrue: 0.8
    /// CalcFalse: 0.6
    /// </summary>
    public class EqShearLagCaseVIII : EqEquation
    {
        public static bool Condition(double n)
        {
            // n is a double compared against 4.0 shifted by MathEx.ZERO. Example: n of 4 returns
            // true and gives 0.8, while n of 3 returns false and gives 0.6.
            bool result = n >= 4.0 - MathEx.ZERO;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "U", "n >= 4.0", result, new string[] { "n" }, n);
            return result;
        }

        public static double CalcTrue()
        {
            double result = 0.8;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "U", "0.8", result, new string[] {  });
            return result;
        }

        public static double CalcFalse()
        {
            double result = 0.6;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "U", "0.6", result, new string[] {  });
            return result;
        }
    }
}
