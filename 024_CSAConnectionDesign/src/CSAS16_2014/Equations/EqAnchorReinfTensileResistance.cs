/*
 * Tensile resistance of reinforcement, the same product as EqAnchorReinfShearResistance but logged
 * under its own clause and symbol.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// N_rs (Cl. D.6.2.9).
    /// Calc: n * phi_s * A_s * f_y * R
    /// </summary>
    public class EqAnchorReinfTensileResistance : EqEquation
    {
        public static double Calc(double n, double phi_s, double A_s, double f_y, double R)
        {
            // Any zero factor gives zero, e.g. an n of 0 yields a resistance of 0.
            double result = n * phi_s * A_s * f_y * R;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.6.2.9", "N_rs", "n * phi_s * A_s * f_y * R", result, new string[] { "n", "phi_s", "A_s", "f_y", "R" }, n, phi_s, A_s, f_y, R);
            return result;
        }
    }
}
