/*
 * Computes the chord side-wall bearing width from branch depth, branch angle and chord wall
 * thickness, and logs the inputs when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Bearing width of the chord side walls: 2 d_1 / sin(theta_1) + 10 t_0.
    /// </summary>
    public class EqChordSidewallProjectedWidth : EqEquation
    {
        public static double Calc(double d_1, double theta_1, double t_0)
        {
            // SinDeg takes degrees: d_1=100, theta_1=60 and t_0=6 give 200/0.866 + 60 = 290.9.
            double result = 2.0 * d_1 / MathEx.SinDeg(theta_1) + 10.0 * t_0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "ChordSidewallProjectedWidth", "2.0 * d_1 / SinDeg(theta_1) + 10.0 * t_0", result, new string[] { "d_1", "theta_1", "t_0" }, d_1, theta_1, t_0);
            return result;
        }
    }
}
