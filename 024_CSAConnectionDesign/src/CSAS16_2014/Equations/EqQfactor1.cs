/*
 * Returns a constant coped-beam coefficient Q of 1.0. Unlike EqQfactor2 and EqQfactor3 it takes no
 * lambda, and it logs with an empty input list.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Q (Coped beam buckling).
    /// Calc: 1.0
    /// </summary>
    public class EqQfactor1 : EqEquation
    {
        public static double Calc()
        {
            double result = 1.0;
            if (IsLogginActive())
                EqLogCSA.Write("Coped beam buckling", "Q", "1.0", result, new string[] {  });
            return result;
        }
    }
}
