/*
 * Computes the unstiffened-seat weld eccentricity e as half of b plus half of c_setback, and logs
 * the formula and inputs when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// e (Unstiffened seat).
    /// Calc: b / 2.0 + c_setback / 2.0
    /// </summary>
    public class EqUnstiffenedSeatedWeldEccentricity : EqEquation
    {
        public static double Calc(double b, double c_setback)
        {
            // For example b = 100 and c_setback = 10 give 55.
            double result = b / 2.0 + c_setback / 2.0;
            if (IsLogginActive())
                EqLogCSA.Write("Unstiffened seat", "e", "b / 2.0 + c_setback / 2.0", result, new string[] { "b", "c_setback" }, b, c_setback);
            return result;
        }
    }
}
