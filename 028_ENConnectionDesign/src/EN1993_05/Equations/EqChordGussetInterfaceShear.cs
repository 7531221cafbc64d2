/*
 * Sums the three horizontal components H_1, H_2 and H_3 into the shear at the chord-gusset
 * interface, and logs the inputs and result only while logging is active; for example 60, 30 and
 * -10 give 80.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Shear at the chord-gusset interface (Chord-gusset interface forces)
    /// </summary>
    public class EqChordGussetInterfaceShear : EqEquation
    {
        public static double Calc(double H_1, double H_2, double H_3)
        {
            double Result = H_1 + H_2 + H_3;
            if (IsLogginActive())
                AddEquationToLog("V_i = H_1 + H_2 + H_3; H_1 = {0}, H_2 = {1}, H_3 = {2}; V_i = {3}", H_1.ToSmartString(), H_2.ToSmartString(), H_3.ToSmartString(), Result.ToSmartString(), "Chord-gusset interface forces", EQuationPriority.Low);
            return Result;
        }
    }
}
