/*
 * Computes the factored concrete bearing stress with the area-ratio enhancement capped, and logs
 * the inputs when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Concrete bearing stress: phi 0.85 f'c (A2/A1)^0.5, the root not more than 2.
    /// </summary>
    public class EqConcreteBearingMaxStress : EqEquation
    {
        public static double Calc(double phi, double f_c, double A_r)
        {
            // A_r is the area ratio itself, so A_r=9 gives a root of 3, which is capped to 2. With
            // phi=0.6 and f_c=32 the result is 32.64.
            double result = phi * 0.85 * f_c * MathEx.Min(Math.Sqrt(A_r), 2.0);
            if (IsLogginActive())
                EqLogAS.Write("AS 3600 Cl. 12.3", "ConcreteBearingMaxStress", "phi * 0.85 * f_c * Min(Sqrt(A_r), 2.0)", result, new string[] { "phi", "f_c", "A_r" }, phi, f_c, A_r);
            return result;
        }
    }
}
