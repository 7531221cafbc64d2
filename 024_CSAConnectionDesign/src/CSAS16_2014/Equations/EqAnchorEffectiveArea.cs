/*
 * Computes an anchor's reduced area as π/4 times the square of the nominal diameter less 0.9743
 * inch divided by the threads-per-inch count, optionally scaled by a times factor. Both Calc
 * overloads use the same formula. Only while logging is active, each passes its inputs and result
 * to WriteToLog, which records the equation in symbolic and in numeric form.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorEffectiveArea : EqEquation
    {
        /// <summary>
        /// Uses the template with the factor as a leading multiplier only when MustApplyTimesFactor
        /// accepts the factor; otherwise the factor is left out of the logged line.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_a, double n_t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (π/4.0*({8} - 0.9743 {2}[in]{2}/{9}){1}2{1}) = {7} * (π/4.0*({10} - 0.9743 {2}[in]{2}/{11}){1}2{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureAnchors.DisplayName(5),
                    TimesFactor.ToSmartString(DataType.None), NomenclatureAnchors.DisplayName(20), NomenclatureAnchors.DisplayName(52),
                    d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_t.ToSmartString(DataType.None), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = π/4.0*({7} - 0.9743 {2}[in]{2}/{8}){1}2{1} = π/4.0*({9} - 0.9743 {2}[in]{2}/{10}){1}2{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureAnchors.DisplayName(5),
                    NomenclatureAnchors.DisplayName(20), NomenclatureAnchors.DisplayName(52),
                    d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_t.ToSmartString(DataType.None), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// considers reduction of the nominal area of an anchor due to the threading
        /// </summary>
        /// <param name="d_a">nominal diameter of the anchor</param>
        /// <param name="n_t">number of thread per inch</param>
        public static double Calc(double TimesFactor, double d_a, double n_t)
        {
            // For d_a = 1 in and n_t = 8: 0.9743/8 = 0.1218 in, then 1 − 0.1218 = 0.8782 in,
            // squared 0.7712 in², times π/4 ≈ 0.606 in². Squaring keeps the result positive even
            // if the thread term exceeds d_a, and n_t = 0 makes the result infinite.
            double RESULT = TimesFactor *
                            ((Math.PI / 4) *
                             (Math.Pow(d_a - 0.9743 * GlobalUnitSystem.Length.In / n_t, 2)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_a, n_t, RESULT);
            return RESULT;
        }

        public static double Calc(double d_a, double n_t)
        {
            double RESULT = ((Math.PI / 4) *
                             (Math.Pow(d_a - 0.9743 * GlobalUnitSystem.Length.In / n_t, 2)));
            if (IsLogginActive())
                WriteToLog(1, d_a, n_t, RESULT);
            return RESULT;
        }
    }
}
