/*
 * Returns the splitting reference area as (3 h_min)^2 and, when logging is active, writes a
 * plain-text line with the input and result.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Reference projected area for splitting, from the member thickness h_min (EN 1992-4 Cl. 7.2.1.7)
    /// </summary>
    public class EqFastenerTensionConcreteConeReferenceProjectedAreaSP : EqEquation
    {
        public static double Calc(double h_min)
        {
            // For example, h_min = 200 mm gives 600^2 = 360000 mm2; the result is in the square of
            // the input's length unit.
            double Result = Math.Pow(3.0 * h_min, 2.0);
            if (IsLogginActive())
                AddEquationToLog("A0_c,N = Pow(3.0 * h_min, 2.0); h_min = {0}; A0_c,N = {1}", h_min.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.1.7", EQuationPriority.Low);
            return Result;
        }
    }
}
