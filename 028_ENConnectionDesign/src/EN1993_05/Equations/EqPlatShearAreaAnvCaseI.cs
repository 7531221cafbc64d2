/*
 * Computes the net shear area of a plate along one block-tearing path. It takes the gross length
 * from the end to the last bolt row, subtracts n_2 - 0.5 hole diameters, and multiplies by
 * thickness and TimesFactor; when logging is active it also logs the substituted equation.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Net plate area in shear for block tearing with the end distance (EN 1993-1-8 Cl. 3.10.2)
    /// </summary>
    public class EqPlatShearAreaAnvCaseI : EqEquation
    {
        public static double Calc(double TimesFactor, double e_1, double n_2, double p_1, double d_0, double t_p)
        {
            // With e_1 = 40, n_2 = 3, p_1 = 70, d_0 = 22, t_p = 10 and a factor of 1, this gives
            // (40 + 140 - 55) * 10 = 1250 mm2; closely spaced large holes can make it negative,
            // and nothing clamps it.
            double Result = TimesFactor * t_p * (e_1 + (n_2 - 1) * p_1 - (n_2 - 0.5) * d_0);
            if (IsLogginActive())
                AddEquationToLog("A_nv = TimesFactor * t_p * (e_1 + (n_2 - 1) * p_1 - (n_2 - 0.5) * d_0); TimesFactor = {0}, e_1 = {1}, n_2 = {2}, p_1 = {3}, d_0 = {4}, t_p = {5}; A_nv = {6}", TimesFactor.ToSmartString(), e_1.ToSmartString(), n_2.ToSmartString(), p_1.ToSmartString(), d_0.ToSmartString(), t_p.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 3.10.2", EQuationPriority.Low);
            return Result;
        }
    }
}
