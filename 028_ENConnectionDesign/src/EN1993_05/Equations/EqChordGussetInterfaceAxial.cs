/*
 * Sums the three vertical components V_1, V_2 and V_3 into the axial force at the chord-gusset
 * interface, and records the inputs and result only while logging is active; for example 100, -40
 * and 20 give 80.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Axial force at the chord-gusset interface (Chord-gusset interface forces)
    /// </summary>
    public class EqChordGussetInterfaceAxial : EqEquation
    {
        public static double Calc(double V_1, double V_2, double V_3)
        {
            double Result = V_1 + V_2 + V_3;
            if (IsLogginActive())
                AddEquationToLog("N_i = V_1 + V_2 + V_3; V_1 = {0}, V_2 = {1}, V_3 = {2}; N_i = {3}", V_1.ToSmartString(), V_2.ToSmartString(), V_3.ToSmartString(), Result.ToSmartString(), "Chord-gusset interface forces", EQuationPriority.Low);
            return Result;
        }
    }
}
