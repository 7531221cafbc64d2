/*
 * Computes the dimensionless ratio h = (d - g_ep) / (d + e_1), which matches the h input of the
 * thick plate and second intermediate plate equations, and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Ratio h of the four-sided end plate splice (ASI DG24 Sec. 4.11)
    /// </summary>
    public class EqEPSpliceM4sH : EqEquation
    {
        /// <summary>
        /// For d = 300, g_ep = 100 and e_1 = 50 this gives 200 / 350 = 0.571. h reaches zero when
        /// g_ep equals d and turns negative beyond that.
        /// </summary>
        public static double Calc(double d, double g_ep, double e_1)
        {
            double Result = (d - g_ep) / (d + e_1);
            if (IsLogginActive())
                AddEquationToLog("h = (d - g_ep) / (d + e_1); d = {0}, g_ep = {1}, e_1 = {2}; h = {3}", d.ToSmartString(), g_ep.ToSmartString(), e_1.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11", EQuationPriority.Low);
            return Result;
        }
    }
}
