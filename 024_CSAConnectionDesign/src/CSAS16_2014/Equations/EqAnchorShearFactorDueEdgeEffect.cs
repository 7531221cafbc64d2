/*
 * Computes the edge-effect shear factor PSI_edV. Condition decides whether c_a2 falls below 1.5 *
 * c_a1, and the caller then takes either CalcTrue's linear reduction or CalcFalse's constant 1.0.
 * CalcTrue yields 0.7 when c_a2 is zero and approaches 1.0 as c_a2 nears 1.5 * c_a1, so the two
 * branches meet at the threshold.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// PSI_edV (Cl. D.7.2.6).
    /// Condition: c_a2 &lt; 1.5 * c_a1
    /// CalcTrue: 0.7 + 0.3 * c_a2 / (1.5 * c_a1)
    /// CalcFalse: 1.0
    /// </summary>
    public class EqAnchorShearFactorDueEdgeEffect : EqEquation
    {
        public static bool Condition(double c_a2, double c_a1)
        {
            // The limit is 1.5 * c_a1 less MathEx.ZERO, so a c_a2 exactly equal to 1.5 * c_a1
            // takes the constant branch.
            bool result = c_a2 < 1.5 * c_a1 - MathEx.ZERO;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.2.6", "PSI_edV", "c_a2 < 1.5 * c_a1", result, new string[] { "c_a2", "c_a1" }, c_a2, c_a1);
            return result;
        }

        public static double CalcTrue(double c_a2, double c_a1)
        {
            // Example: c_a2 = 100 and c_a1 = 100 give 0.7 + 0.3 * 100 / 150 = 0.9. A c_a1 of zero
            // divides by zero and yields an infinite or NaN value rather than throwing.
            double result = 0.7 + 0.3 * c_a2 / (1.5 * c_a1);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.2.6", "PSI_edV", "0.7 + 0.3 * c_a2 / (1.5 * c_a1)", result, new string[] { "c_a2", "c_a1" }, c_a2, c_a1);
            return result;
        }

        public static double CalcFalse()
        {
            double result = 1.0;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.2.6", "PSI_edV", "1.0", result, new string[] {  });
            return result;
        }
    }
}
