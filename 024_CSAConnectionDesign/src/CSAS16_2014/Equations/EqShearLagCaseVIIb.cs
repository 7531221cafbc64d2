/*
 * Returns the constant shear lag factor U of 0.7. It takes no inputs and logs with an empty name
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
    /// Calc: 0.7
    /// </summary>
    public class EqShearLagCaseVIIb : EqEquation
    {
        public static double Calc()
        {
            double result = 0.7;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "U", "0.7", result, new string[] {  });
            return result;
        }
    }
}
