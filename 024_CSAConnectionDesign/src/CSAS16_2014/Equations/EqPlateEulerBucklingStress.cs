/*
 * Returns the elastic buckling stress F_e from the modulus E and the slenderness K * L / r, using
 * the Euler relation pi^2 E / (KL/r)^2.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// F_e (Eq. 27-2).
    /// Calc: Pow(PI, 2.0) * E / Pow(K * L / r, 2.0)
    /// </summary>
    public class EqPlateEulerBucklingStress : EqEquation
    {
        public static double Calc(double E, double K, double L, double r)
        {
            // Example: E 200000 and K L / r = 100 give about 9.87 * 200000 / 10000 = 197.4. An r
            // of zero gives zero stress, and a zero K or L gives infinity.
            double result = Math.Pow(Math.PI, 2.0) * E / Math.Pow(K * L / r, 2.0);
            if (IsLogginActive())
                EqLogCSA.Write("Eq. 27-2", "F_e", "Pow(PI, 2.0) * E / Pow(K * L / r, 2.0)", result, new string[] { "E", "K", "L", "r" }, E, K, L, r);
            return result;
        }
    }
}
