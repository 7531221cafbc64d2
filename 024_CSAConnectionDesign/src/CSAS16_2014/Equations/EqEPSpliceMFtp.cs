/*
 * Converts a plate stress f_pl into f_tp by dividing it by the square root of 3.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// f_tp (End plate splice).
    /// Calc: f_pl / Sqrt(3.0)
    /// </summary>
    public class EqEPSpliceMFtp : EqEquation
    {
        public static double Calc(double f_pl)
        {
            // Example: f_pl = 300 gives about 173.2. The divisor is constant, so it can never be
            // zero, and a zero input gives zero.
            double result = f_pl / Math.Sqrt(3.0);
            if (IsLogginActive())
                EqLogCSA.Write("End plate splice", "f_tp", "f_pl / Sqrt(3.0)", result, new string[] { "f_pl" }, f_pl);
            return result;
        }
    }
}
