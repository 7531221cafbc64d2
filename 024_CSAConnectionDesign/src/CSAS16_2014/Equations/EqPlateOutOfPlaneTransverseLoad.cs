using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// R_r (Cl. 27.3.9.6).
    /// Calc: phi * Pow(t_w, 2.0) * (F_y / 4.0) * (4.0 * Sqrt(2.0 * T * a * b * (a + b)) + L * (a + b)) / (a * b)
    /// </summary>
    public class EqPlateOutOfPlaneTransverseLoad : EqEquation
    {
        public static double Calc(double phi, double t_w, double F_y, double T, double a, double b, double L)
        {
            double result = phi * Math.Pow(t_w, 2.0) * (F_y / 4.0) * (4.0 * Math.Sqrt(2.0 * T * a * b * (a + b)) + L * (a + b)) / (a * b);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 27.3.9.6", "R_r", "phi * Pow(t_w, 2.0) * (F_y / 4.0) * (4.0 * Sqrt(2.0 * T * a * b * (a + b)) + L * (a + b)) / (a * b)", result, new string[] { "phi", "t_w", "F_y", "T", "a", "b", "L" }, phi, t_w, F_y, T, a, b, L);
            return result;
        }
    }
}
