/*
 * Computes the characteristic splitting spacing s_cr,sp as three times the member thickness h_min,
 * logged under EN 1992-4 Cl. 7.2.1.7.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Characteristic spacing for splitting, from the member thickness h_min (EN 1992-4 Cl. 7.2.1.7)
    /// </summary>
    public class EqFastenerReferenceSpacingSP : EqEquation
    {
        /// <summary>
        /// h_min = 250 mm gives 750 mm. The result carries h_min's length unit.
        /// </summary>
        public static double Calc(double h_min)
        {
            double Result = 3.0 * h_min;
            if (IsLogginActive())
                AddEquationToLog("s_cr,sp = 3.0 * h_min; h_min = {0}; s_cr,sp = {1}", h_min.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.1.7", EQuationPriority.Low);
            return Result;
        }
    }
}
