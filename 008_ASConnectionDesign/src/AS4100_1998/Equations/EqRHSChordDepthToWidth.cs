/*
 * Returns the chord depth-to-width ratio d_0/b_0 and logs it with both inputs when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord depth to width ratio.
    /// </summary>
    public class EqRHSChordDepthToWidth : EqEquation
    {
        public static double Calc(double d_0, double b_0)
        {
            // Example: d_0 200 and b_0 100 give 2. A zero b_0 yields infinity or NaN rather than
            // an exception.
            double result = d_0 / b_0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordDepthToWidth", "d_0 / b_0", result, new string[] { "d_0", "b_0" }, d_0, b_0);
            return result;
        }
    }
}
