/*
 * Halves a transverse resistance and returns it under the same symbol R_r. The caller passes the
 * unreduced value and gets the reduced one back.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// R_r (Cl. 27.3.9.5).
    /// Calc: 0.5 * R_r
    /// </summary>
    public class EqPlateOutOfPlaneTransverseLoadReducedByMemberEndCondition : EqEquation
    {
        public static double Calc(double R_r)
        {
            // Example: an input of 120 returns 60. The log shows the input and output under the
            // same name.
            double result = 0.5 * R_r;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 27.3.9.5", "R_r", "0.5 * R_r", result, new string[] { "R_r" }, R_r);
            return result;
        }
    }
}
