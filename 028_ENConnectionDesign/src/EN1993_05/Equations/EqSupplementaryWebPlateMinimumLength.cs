/*
 * Adds three lengths to give the minimum supplementary web plate length. When logging is active it
 * also records the symbolic form, each input and the result formatted by ToSmartString, then the
 * clause reference and a low priority.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Minimum length of the supplementary web plate (EN 1993-1-8 Cl. 6.2.6.1(8))
    /// </summary>
    public class EqSupplementaryWebPlateMinimumLength : EqEquation
    {
        public static double Calc(double L_1, double L_2, double L_3)
        {
            // For example, 100 + 200 + 50 gives 350. No input is checked, so a negative term
            // shortens the result.
            double Result = L_1 + L_2 + L_3;
            if (IsLogginActive())
                AddEquationToLog("l_s,min = L_1 + L_2 + L_3; L_1 = {0}, L_2 = {1}, L_3 = {2}; l_s,min = {3}", L_1.ToSmartString(), L_2.ToSmartString(), L_3.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 6.2.6.1(8)", EQuationPriority.Low);
            return Result;
        }
    }
}
