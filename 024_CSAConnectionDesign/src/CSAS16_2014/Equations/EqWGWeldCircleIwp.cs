/*
 * Forms I_wp of the circular weld group as I_wx plus I_wy, both computed beforehand. Those two
 * come from the same expression, so the result is twice either one.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// I_wp (Weld group properties).
    /// Calc: I_wx + I_wy
    /// </summary>
    public class EqWGWeldCircleIwp : EqEquation
    {
        public static double Calc(double I_wx, double I_wy)
        {
            // For example, with d = 10, 392.7 + 392.7 gives 785.4.
            double result = I_wx + I_wy;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wp", "I_wx + I_wy", result, new string[] { "I_wx", "I_wy" }, I_wx, I_wy);
            return result;
        }
    }
}
