/*
 * Computes the punching perimeter from branch depth, angle in degrees and effective punching
 * width, then logs it when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Punching shear perimeter of a T, Y or X joint: 2 d_1/sin(theta_1) + 2 b_ep.
    /// </summary>
    public class EqRHSChordPunchingShearLpeff : EqEquation
    {
        public static double Calc(double d_1, double theta_1, double b_ep)
        {
            // Example: d_1 = 200 mm, SinDeg(theta_1) = 0.5 and b_ep = 80 mm give 800 + 160 = 960
            // mm. A zero sine gives infinity.
            double result = 2.0 * d_1 / MathEx.SinDeg(theta_1) + 2.0 * b_ep;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordPunchingShearLpeff", "2.0 * d_1 / SinDeg(theta_1) + 2.0 * b_ep", result, new string[] { "d_1", "theta_1", "b_ep" }, d_1, theta_1, b_ep);
            return result;
        }
    }
}
