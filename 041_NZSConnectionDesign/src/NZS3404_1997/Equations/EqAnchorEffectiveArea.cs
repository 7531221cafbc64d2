/*
 * Computes an anchor's tensile stress area from its diameter and thread count, and logs the
 * substituted formula while logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Tensile stress area of an anchor: pi/4*(d_o - 0.9743/n_t)^2.
    /// </summary>
    public class EqAnchorEffectiveArea : EqEquation
    {
        public static double Calc(double d_o, double n_t)
        {
            // d_o and 1/n_t must share a length unit. Example: d_o = 1.0 and n_t = 8 give pi/4 *
            // 0.8782^2 ≈ 0.606.
            double Result = Math.PI / 4 * Math.Pow(d_o - 0.9743 / n_t, 2);
            if (IsLogginActive())
                AddEquationToLog("A_se = PI / 4 * Pow(d_o - 0.9743 / n_t, 2) = PI / 4 * Pow({0} - 0.9743 / {1}, 2) = {2}", new[] { DoubleExtension.ToSmartString(d_o), DoubleExtension.ToSmartString(n_t), DoubleExtension.ToSmartString(Result) }, "NZS 3101 Cl. 17.5.7.1");
            return Result;
        }
    }
}
