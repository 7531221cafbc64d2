/*
 * Returns the chord width-to-thickness ratio b_0/t_0 and logs it with both inputs when logging is
 * on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord width to thickness ratio.
    /// </summary>
    public class EqRHSChordWidthToThickness : EqEquation
    {
        public static double Calc(double b_0, double t_0)
        {
            // Example: b_0 200 and t_0 8 give 25. A zero t_0 yields infinity or NaN rather than an
            // exception.
            double result = b_0 / t_0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordWidthToThickness", "b_0 / t_0", result, new string[] { "b_0", "t_0" }, b_0, t_0);
            return result;
        }
    }
}
