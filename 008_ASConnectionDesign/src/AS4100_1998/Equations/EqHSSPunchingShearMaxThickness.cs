using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Thickest plate for which the wall does not punch before the plate yields: 2 (0.58 f_u) t / f_yp.
    /// </summary>
    public class EqHSSPunchingShearMaxThickness : EqEquation
    {
        public static double Calc(double t, double f_u, double phi_m, double f_yi)
        {
            double result = 2.0 * 0.58 * phi_m * f_u * t / f_yi;
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9, punching shear", "HSSPunchingShearMaxThickness", "2.0 * 0.58 * phi_m * f_u * t / f_yi", result, new string[] { "t", "f_u", "phi_m", "f_yi" }, t, f_u, phi_m, f_yi);
            return result;
        }
    }
}
