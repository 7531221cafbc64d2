/*
 * Decides whether the column flange bending resistance is reduced. It returns true when the
 * distance ColumnEnd is less than ten flange thicknesses t_c.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Reduced (Eq. J10-16).
    /// Calc: ColumnEnd &lt; 10.0 * t_c
    /// </summary>
    public class EqReducedColumnFlangeBendingResistance : EqEquation
    {
        public static bool Calc(double ColumnEnd, double t_c)
        {
            // The threshold is shifted by subtracting MathEx.ZERO, which the logged formula text
            // does not show. Example: t_c 20 gives a threshold of about 200, so ColumnEnd 150 is
            // true and 200 is false.
            bool result = ColumnEnd < 10.0 * t_c - MathEx.ZERO;
            if (IsLogginActive())
                EqLogCSA.Write("Eq. J10-16", "Reduced", "ColumnEnd < 10.0 * t_c", result, new string[] { "ColumnEnd", "t_c" }, ColumnEnd, t_c);
            return result;
        }
    }
}
