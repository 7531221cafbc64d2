/*
 * Computes the slenderness lambda as the square root of yield stress F_y over an Euler stress F_e,
 * the kind of value EqPlateEulerBucklingStress returns.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// lambda (Eq. 27-1).
    /// Calc: Sqrt(F_y / F_e)
    /// </summary>
    public class EqPlateSlenderness : EqEquation
    {
        public static double Calc(double F_y, double F_e)
        {
            // Example: F_y equal to F_e gives 1.0, and F_e at a quarter of F_y gives 2.0. A zero
            // F_e gives infinity, and a negative ratio gives NaN.
            double result = Math.Sqrt(F_y / F_e);
            if (IsLogginActive())
                EqLogCSA.Write("Eq. 27-1", "lambda", "Sqrt(F_y / F_e)", result, new string[] { "F_y", "F_e" }, F_y, F_e);
            return result;
        }
    }
}
