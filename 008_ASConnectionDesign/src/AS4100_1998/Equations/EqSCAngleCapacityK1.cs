/*
 * Computes the beam web bearing capacity per unit of bearing length, from the web yield stress and
 * thickness, and logs it when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Beam web bearing per unit of bearing length: 0.9 * 1.25 f_yw t_w.
    /// </summary>
    public class EqSCAngleCapacityK1 : EqEquation
    {
        public static double Calc(double f_yw, double t_wb)
        {
            // The two constants combine to 1.125. Example: f_yw 300 and t_wb 8 give 1.125 * 2400 =
            // 2700.
            double result = 0.9 * 1.25 * f_yw * t_wb;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, seated connections", "SCAngleCapacityK1", "0.9 * 1.25 * f_yw * t_wb", result, new string[] { "f_yw", "t_wb" }, f_yw, t_wb);
            return result;
        }
    }
}
