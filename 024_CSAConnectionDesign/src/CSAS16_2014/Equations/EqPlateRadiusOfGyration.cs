/*
 * Returns the radius of gyration r of a rectangular plate section of thickness t, taken about the
 * axis through its thickness, as t / Sqrt(12).
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// r (Cl. 13.3).
    /// Calc: t / Sqrt(12.0)
    /// </summary>
    public class EqPlateRadiusOfGyration : EqEquation
    {
        public static double Calc(double t)
        {
            // Example: t of 12 gives about 12 / 3.464 = 3.46. The result scales linearly with t.
            double result = t / Math.Sqrt(12.0);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.3", "r", "t / Sqrt(12.0)", result, new string[] { "t" }, t);
            return result;
        }
    }
}
