/*
 * Gives the maximum bolt spacing in two steps. Condition returns the ConsiderCorrosion flag, and
 * the caller then uses CalcTrue for the 14 t and 7 in cap or CalcFalse for the 24 t and 12 in cap.
 * When logging is active, each step logs its own entry labelled with the J3.5 subsection it
 * applies.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Maximum longitudinal bolt spacing, AISC 360-05 Sect. J3.5: 14 times the thinner part, not over 7 in., for unpainted weathering steel subject to corrosion; otherwise 24 times the thinner part, not over 12 in.
    /// </summary>
    public class EqMaximumBoltSpacing : EqEquation
    {
        public static bool Condition(bool ConsiderCorrosion)
        {
            // Condition returns the flag unchanged. Its only other effect is a log entry in a
            // shorter format that prints the flag and the outcome.
            bool result = ConsiderCorrosion;
            if (IsLogginActive())
                AddEquationToLog("{6} ® {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", $"{ConsiderCorrosion}", result.ToString() }, "Sect. J3.5", EQuationPriority.Low);
            return result;
        }

        public static double CalcTrue(double t)
        {
            // Example: t 0.375 in gives 5.25 in, below the cap. t 0.75 in gives 10.5 in, so the 7
            // in cap is returned.
            double result = MathEx.Min(14 * t, 7 * GlobalUnitSystem.Length.In);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "s_max", "min(14 * t, 7 * in)", $"min(14 * {t.ToSmartString(DataType.Scalar)}, 7 * in)", result.ToSmartString(DataType.Scalar) }, "Sect. J3.5(b)", EQuationPriority.Low);
            return result;
        }

        public static double CalcFalse(double t)
        {
            // Example: t 0.375 in gives 9 in. t 0.75 in gives 18 in, so 12 in is returned.
            double result = MathEx.Min(24 * t, 12 * GlobalUnitSystem.Length.In);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "s_max", "min(24 * t, 12 * in)", $"min(24 * {t.ToSmartString(DataType.Scalar)}, 12 * in)", result.ToSmartString(DataType.Scalar) }, "Sect. J3.5(a)", EQuationPriority.Low);
            return result;
        }
    }
}
