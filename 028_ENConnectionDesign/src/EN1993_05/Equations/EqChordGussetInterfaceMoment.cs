/*
 * Computes the interface moment as the sum of the horizontal forces times the eccentricity e, plus
 * V_1 - V_3 times delta, and logs all eight inputs while logging is active. For example a
 * horizontal sum of 150, e = 100, V_1 - V_3 = 30 and delta = 200 give 15000 + 6000 = 21000.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Moment at the chord-gusset interface (Chord-gusset interface forces)
    /// </summary>
    public class EqChordGussetInterfaceMoment : EqEquation
    {
        public static double Calc(double H_1, double e, double V_1, double delta, double H_2, double V_2, double H_3, double V_3)
        {
            double Result = (H_1 + H_2 + H_3) * e + (V_1 - V_3) * delta;
            if (IsLogginActive())
                AddEquationToLog("M_i = (H_1 + H_2 + H_3) * e + (V_1 - V_3) * delta; H_1 = {0}, e = {1}, V_1 = {2}, delta = {3}, H_2 = {4}, V_2 = {5}, H_3 = {6}, V_3 = {7}; M_i = {8}", H_1.ToSmartString(), e.ToSmartString(), V_1.ToSmartString(), delta.ToSmartString(), H_2.ToSmartString(), V_2.ToSmartString(), H_3.ToSmartString(), V_3.ToSmartString(), Result.ToSmartString(), "Chord-gusset interface forces", EQuationPriority.Low);
            return Result;
        }
    }
}
