/*
 * Selects the shear lag factor U by flange width. The caller first evaluates Condition, then calls
 * CalcTrue for 0.9 when b_f is at least two thirds of d, or CalcFalse for 0.85.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// U (Cl. 12.3.3).
    /// Condition: b_f &gt;= 2.0 / 3.0 * d
    /// CalcTrue: 0.9
    /// CalcFalse: 0.85
    /// </summary>
    public class EqShearLagCaseVIIa : EqEquation
    {
        public static bool Condition(double b_f, double d)
        {
            // 2.0 / 3.0 is evaluated in floating point before multiplying by d, and the threshold
            // is then shifted by MathEx.ZERO. Example: d 300 gives about 200, so b_f of 200 is
            // true and b_f of 190 is false.
            bool result = b_f >= 2.0 / 3.0 * d - MathEx.ZERO;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "U", "b_f >= 2.0 / 3.0 * d", result, new string[] { "b_f", "d" }, b_f, d);
            return result;
        }

        public static double CalcTrue()
        {
            double result = 0.9;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "U", "0.9", result, new string[] {  });
            return result;
        }

        public static double CalcFalse()
        {
            double result = 0.85;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "U", "0.85", result, new string[] {  });
            return result;
        }
    }
}
