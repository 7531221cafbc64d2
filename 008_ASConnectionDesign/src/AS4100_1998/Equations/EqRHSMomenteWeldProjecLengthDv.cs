/*
 * Projects the branch depth onto the chord face by dividing by the sine of the branch angle in
 * degrees, and logs the result when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Projected branch depth on the chord face: d_1/sin(theta_1).
    /// </summary>
    public class EqRHSMomenteWeldProjecLengthDv : EqEquation
    {
        public static double Calc(double d_1, double theta_1)
        {
            // Example: d_1 150 gives 150 at 90 degrees and 300 at 30 degrees. An angle of 0
            // divides by a zero sine.
            double result = d_1 / MathEx.SinDeg(theta_1);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 Sec. 6", "RHSMomenteWeldProjecLengthDv", "d_1 / SinDeg(theta_1)", result, new string[] { "d_1", "theta_1" }, d_1, theta_1);
            return result;
        }
    }
}
