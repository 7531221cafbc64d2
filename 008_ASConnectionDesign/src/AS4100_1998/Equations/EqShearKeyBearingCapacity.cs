/*
 * Computes the concrete bearing capacity of the shear key from f'c and the bearing area, with the
 * capacity factor fixed inside the formula.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Concrete bearing on the shear key: phi 0.85 f'c A, phi = 0.6.
    /// </summary>
    public class EqShearKeyBearingCapacity : EqEquation
    {
        public static double Calc(double f_c, double A_k)
        {
            // Example: f_c = 32 MPa and A_k = 10000 mm^2 give 0.51 * 320000 = 163200 N.
            double result = 0.6 * 0.85 * f_c * A_k;
            if (IsLogginActive())
                EqLogAS.Write("AS 3600 Cl. 12.3", "ShearKeyBearingCapacity", "0.6 * 0.85 * f_c * A_k", result, new string[] { "f_c", "A_k" }, f_c, A_k);
            return result;
        }
    }
}
