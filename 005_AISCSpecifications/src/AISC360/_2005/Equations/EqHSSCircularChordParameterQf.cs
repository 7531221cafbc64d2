/*
 * Supplies the chord-stress factor Q_f for a round HSS as a three-step choice. Condition reports
 * whether the chord is in tension, CalcTrue then gives 1, and CalcFalse evaluates the utilization
 * formula. Neither calc method checks the flag, so the caller picks which one to run.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Chord-stress interaction parameter of a round HSS, Q_f = 1 for a chord in tension, else Q_f = 1.0 - 0.3*U*(1 + U), AISC 360-05 Eq. K1-3.
    /// </summary>
    public class EqHSSCircularChordParameterQf : EqEquation
    {
        /// <summary>
        /// Passes the flag through unchanged; its only work is logging the decision.
        /// </summary>
        public static bool Condition(bool IsChordInTension)
        {
            bool result = IsChordInTension;
            if (IsLogginActive())
                AddEquationToLog("{6} ® {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", $"{IsChordInTension}", result.ToString() }, "Sect. K1.2", EQuationPriority.Low);
            return result;
        }

        public static double CalcTrue()
        {
            double result = 1;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Q_f", "1", $"1", result.ToSmartString(DataType.Scalar) }, "Sect. K1.2", EQuationPriority.Low);
            return result;
        }

        public static double CalcFalse(double U)
        {
            // Example: U = 0.5 gives 1 - 0.3*0.5*1.5 = 0.775, and U = 0 gives 1. Nothing clamps
            // the result, so Q_f keeps falling as U grows.
            double result = 1.0 - 0.3 * U * (1 + U);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Q_f", "1.0 - 0.3 * U * (1 + U)", $"1.0 - 0.3 * {U.ToSmartString(DataType.Scalar)} * (1 + {U.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. K1-3", EQuationPriority.Low);
            return result;
        }
    }
}
