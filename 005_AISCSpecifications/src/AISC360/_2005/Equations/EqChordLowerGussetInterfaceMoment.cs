/*
 * Computes the interface moment for a gusset below the chord. It has the same form as the
 * upper-gusset moment except that the delta term is subtracted. The log passes each value as a
 * separate argument to a format string instead of using the style-token array.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Moment at the interface of a gusset below the chord (Chord-gusset interface forces)
    /// </summary>
    public class EqChordLowerGussetInterfaceMoment : EqEquation
    {
        /// <summary>
        /// Unlike the chord-gusset interface moment equation, the parameters are grouped: the three
        /// H values, e, the three V values, then delta.
        /// </summary>
        public static double Calc(double H_1, double H_2, double H_3, double e, double V_1, double V_2, double V_3, double delta)
        {
            // For example, H = 10, 20 and 30, e = 2, V_1 = 15, V_3 = 5 and delta = 3 give 120 - 30
            // = 90, against 150 for the upper gusset.
            double Result = (H_1 + H_2 + H_3) * e - (V_1 - V_3) * delta;
            if (IsLogginActive())
                AddEquationToLog("M_i = (H_1 + H_2 + H_3) * e - (V_1 - V_3) * delta; H_1 = {0}, H_2 = {1}, H_3 = {2}, e = {3}, V_1 = {4}, V_2 = {5}, V_3 = {6}, delta = {7}; M_i = {8}", H_1.ToSmartString(), H_2.ToSmartString(), H_3.ToSmartString(), e.ToSmartString(), V_1.ToSmartString(), V_2.ToSmartString(), V_3.ToSmartString(), delta.ToSmartString(), Result.ToSmartString(), "Chord-gusset interface forces", EQuationPriority.Low);
            return Result;
        }
    }
}
