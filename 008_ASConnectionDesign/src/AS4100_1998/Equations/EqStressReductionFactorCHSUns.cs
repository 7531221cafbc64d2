using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Combined moment and axial ratio limit of an unstiffened CHS knee:
    /// (0.05*d/t + 0.77)^-1.2 * sqrt(235 MPa / (phi_m*f_y)), phi_m*f_y being the hollow-section yield
    /// stress the part uses throughout.
    /// </summary>
    public class EqStressReductionFactorCHSUns : EqEquation
    {
        public static double Calc(double d, double t, double phi_m, double f_y)
        {
            double result = Math.Pow(0.05 * d / t + 0.77, -1.2) * Math.Sqrt(235.0 * GlobalUnitSystem.Stress.MPa / (phi_m * f_y));
            EqLogAS.Write("EN 1993-1-8 Cl. 7.4.3(2)", "alpha", "(0.05 * d / t + 0.77)^-1.2 * (235 / (phi_m * f_y))^0.5", result,
                new string[] { "d", "t", "phi_m", "f_y" }, d, t, phi_m, f_y);
            return result;
        }
    }
}
