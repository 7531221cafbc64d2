/*
 * Returns the constant shear lag factor U of 1.0. It takes no inputs and logs with an empty name
 * list.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// U (Cl. 12.3.3).
    /// Calc: 1.0
    /// </summary>
    public class EqShearLagCaseI : EqEquation
    {
        public static double Calc()
        {
            double result = 1.0;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "U", "1.0", result, new string[] {  });
            return result;
        }
    }
}
