/*
 * Returns the minimum fastener spacing as five times the diameter d, logged under EN 1992-4 Cl.
 * 7.2.1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Minimum spacing of fasteners (EN 1992-4 Cl. 7.2.1)
    /// </summary>
    public class EqFastenerMinimumSpacing : EqEquation
    {
        /// <summary>
        /// The result is in d's units: d = 16 mm gives 80 mm, and zero gives zero.
        /// </summary>
        public static double Calc(double d)
        {
            double Result = 5.0 * d;
            if (IsLogginActive())
                AddEquationToLog("s_min = 5.0 * d; d = {0}; s_min = {1}", d.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.1", EQuationPriority.Low);
            return Result;
        }
    }
}
