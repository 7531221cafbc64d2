/*
 * Member thickness factor PSI_hV, split into Condition, CalcTrue and CalcFalse, each logged as its
 * own step when active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// PSI_hV (Cl. D.7.2.8).
    /// Condition: h_a &lt; 1.5 * c_a1
    /// CalcTrue: Sqrt(1.5 * c_a1 / h_a)
    /// CalcFalse: 1.0
    /// </summary>
    public class EqAnchorShearFactorDueConcreteMember : EqEquation
    {
        public static bool Condition(double h_a, double c_a1)
        {
            // Subtracting MathEx.ZERO makes the test strict by a tolerance. An h_a equal to 1.5
            // c_a1 within that amount is treated as false.
            bool result = h_a < 1.5 * c_a1 - MathEx.ZERO;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.2.8", "PSI_hV", "h_a < 1.5 * c_a1", result, new string[] { "h_a", "c_a1" }, h_a, c_a1);
            return result;
        }

        public static double CalcTrue(double c_a1, double h_a)
        {
            // The parameters come as c_a1 then h_a, the reverse of Condition. Example: c_a1 of 200
            // and h_a of 150 give sqrt(2), about 1.41.
            double result = Math.Sqrt(1.5 * c_a1 / h_a);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.2.8", "PSI_hV", "Sqrt(1.5 * c_a1 / h_a)", result, new string[] { "c_a1", "h_a" }, c_a1, h_a);
            return result;
        }

        public static double CalcFalse()
        {
            // The false branch always gives 1.0 and takes no inputs, so it logs an empty name
            // list.
            double result = 1.0;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.2.8", "PSI_hV", "1.0", result, new string[] {  });
            return result;
        }
    }
}
