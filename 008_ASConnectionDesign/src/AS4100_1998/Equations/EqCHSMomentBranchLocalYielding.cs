/*
 * Multiplies phi, the yield stress and the effective modulus Z_e to give the branch moment
 * capacity. For example, phi = 0.9, f_y = 350 MPa and Z_e = 100e3 mm³ give 31.5e6 N·mm, or 31.5
 * kNm.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Branch section moment capacity: phi f_y Z_e.
    /// </summary>
    public class EqCHSMomentBranchLocalYielding : EqEquation
    {
        public static double Calc(double phi, double f_y, double Z_e)
        {
            double result = phi * f_y * Z_e;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 Sec. 4", "CHSMomentBranchLocalYielding", "phi * f_y * Z_e", result, new string[] { "phi", "f_y", "Z_e" }, phi, f_y, Z_e);
            return result;
        }
    }
}
