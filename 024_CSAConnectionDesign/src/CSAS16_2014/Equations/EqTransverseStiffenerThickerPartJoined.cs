/*
 * Returns the thickness t of the thicker part joined: the largest of the stiffener thickness t and
 * the column flange and web thicknesses t_fc and t_wc.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// t (Cl. 13.13).
    /// Calc: Max(t, Max(t_fc, t_wc))
    /// </summary>
    public class EqTransverseStiffenerThickerPartJoined : EqEquation
    {
        public static double Calc(double t_fc, double t_wc, double t)
        {
            // Example: t_fc 12, t_wc 10 and t 16 give 16. t comes last in the signature but is
            // compared first, and the order does not change the maximum.
            double result = MathEx.Max(t, MathEx.Max(t_fc, t_wc));
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.13", "t", "Max(t, Max(t_fc, t_wc))", result, new string[] { "t_fc", "t_wc", "t" }, t_fc, t_wc, t);
            return result;
        }
    }
}
