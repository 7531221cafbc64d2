/*
 * Computes the yield line length l_2 as the width b_prima plus twice the sum of e_1prima and e_2,
 * and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Yield line length l_2 (ASI DG24 Sec. 4.11.5)
    /// </summary>
    public class EqEPSpliceM4sL2 : EqEquation
    {
        /// <summary>
        /// For b_prima = 100, e_1prima = 40 and e_2 = 30 this gives 100 + 2 * 70 = 240. No input is
        /// range-checked.
        /// </summary>
        public static double Calc(double b_prima, double e_1prima, double e_2)
        {
            double Result = b_prima + 2.0 * (e_1prima + e_2);
            if (IsLogginActive())
                AddEquationToLog("l_2 = b_prima + 2.0 * (e_1prima + e_2); b_prima = {0}, e_1prima = {1}, e_2 = {2}; l_2 = {3}", b_prima.ToSmartString(), e_1prima.ToSmartString(), e_2.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
            return Result;
        }
    }
}
