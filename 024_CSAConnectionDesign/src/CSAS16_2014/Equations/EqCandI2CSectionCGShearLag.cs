/*
 * Computes the centroid distance x of a channel-like section for shear lag. It divides half the
 * first moment of two flanges (width b, thickness t_f) and a web of depth d - 2 * t_f by their
 * total area.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// x (Cl. 12.3.3).
    /// Calc: (2.0 * Pow(b, 2.0) * t_f + (d - 2.0 * t_f) * Pow(t_w, 2.0)) / (2.0 * (2.0 * b * t_f + (d - 2.0 * t_f) * t_w))
    /// </summary>
    public class EqCandI2CSectionCGShearLag : EqEquation
    {
        public static double Calc(double b, double t_f, double d, double t_w)
        {
            // Example: b = 100, t_f = 10, d = 200 and t_w = 10 give 218000 / 7600 ≈ 28.7.
            double result = (2.0 * Math.Pow(b, 2.0) * t_f + (d - 2.0 * t_f) * Math.Pow(t_w, 2.0)) / (2.0 * (2.0 * b * t_f + (d - 2.0 * t_f) * t_w));
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "x", "(2.0 * Pow(b, 2.0) * t_f + (d - 2.0 * t_f) * Pow(t_w, 2.0)) / (2.0 * (2.0 * b * t_f + (d - 2.0 * t_f) * t_w))", result, new string[] { "b", "t_f", "d", "t_w" }, b, t_f, d, t_w);
            return result;
        }
    }
}
