/*
 * Computes the column connector moment M_c as H_c times the eccentricity e, where H_c matches the
 * output of EqColumnConnectorHc.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// M_c (AISC Manual Part 13).
    /// Calc: H_c * e
    /// </summary>
    public class EqColumnConnectorMc : EqEquation
    {
        public static double Calc(double H_c, double e)
        {
            // Example: H_c = 80 and e = 50 give 4000. The sign of the result follows the signs of
            // H_c and e.
            double result = H_c * e;
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13", "M_c", "H_c * e", result, new string[] { "H_c", "e" }, H_c, e);
            return result;
        }
    }
}
