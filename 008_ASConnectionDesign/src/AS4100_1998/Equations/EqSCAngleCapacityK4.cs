/*
 * Scales the beam flange thickness by 2.5 to give the dispersion length through the flange, and
 * logs it when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Dispersion through the beam flange: 2.5 t_f.
    /// </summary>
    public class EqSCAngleCapacityK4 : EqEquation
    {
        public static double Calc(double t_fb)
        {
            // Example: t_fb 12 gives 30, in the same length unit as t_fb.
            double result = 2.5 * t_fb;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, seated connections", "SCAngleCapacityK4", "2.5 * t_fb", result, new string[] { "t_fb" }, t_fb);
            return result;
        }
    }
}
