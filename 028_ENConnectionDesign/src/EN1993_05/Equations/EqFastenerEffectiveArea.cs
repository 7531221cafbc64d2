/*
 * Computes the tensile stress area of a threaded fastener, π/4·(d − 0.9743/n_t)², and logs it
 * under EN ISO 898-1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Tensile stress area of a threaded fastener (EN ISO 898-1)
    /// </summary>
    public class EqFastenerEffectiveArea : EqEquation
    {
        /// <summary>
        /// Example: d = 20 and n_t = 0.4 give π/4·(20 − 2.436)² ≈ 242.3.
        /// </summary>
        public static double Calc(double d, double n_t)
        {
            double Result = Math.PI / 4.0 * Math.Pow(d - 0.9743 / n_t, 2.0);
            if (IsLogginActive())
                AddEquationToLog("A_s = PI / 4.0 * Pow(d - 0.9743 / n_t, 2.0); d = {0}, n_t = {1}; A_s = {2}", d.ToSmartString(), n_t.ToSmartString(), Result.ToSmartString(), "EN ISO 898-1", EQuationPriority.Low);
            return Result;
        }
    }
}
