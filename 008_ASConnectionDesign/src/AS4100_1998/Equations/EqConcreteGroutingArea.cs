/*
 * Returns the grout bearing area as the product of the two plan dimensions, and logs both when
 * logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Grout (bearing) area under the base plate: b_g d_g.
    /// </summary>
    public class EqConcreteGroutingArea : EqEquation
    {
        public static double Calc(double b_g, double d_g)
        {
            // For example, b_g=400 and d_g=500 give 200000, in the square of the input unit.
            double result = b_g * d_g;
            if (IsLogginActive())
                EqLogAS.Write("AS 3600 Cl. 12.3", "ConcreteGroutingArea", "b_g * d_g", result, new string[] { "b_g", "d_g" }, b_g, d_g);
            return result;
        }
    }
}
