/*
 * Returns 0.9 times the nominal shear capacity V_c. The clause, expression and values are logged
 * only when IsLogginActive is true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Design shear capacity phi V_u, phi = 0.9.
    /// </summary>
    public class EqShearCapacity : EqEquation
    {
        public static double Calc(double V_c)
        {
            // V_c = 500 gives 450, in whatever units V_c carries.
            double result = 0.9 * V_c;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 5.11", "ShearCapacity", "0.9 * V_c", result, new string[] { "V_c" }, V_c);
            return result;
        }
    }
}
