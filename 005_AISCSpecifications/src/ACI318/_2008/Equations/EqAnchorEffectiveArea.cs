/*
 * Computes the effective tensile stress area of a threaded anchor from its diameter and threads
 * per inch, optionally scaled by a factor. When logging is on, it writes the symbolic equation,
 * the substituted values and the result to the calculation log. Both Calc overloads do the
 * arithmetic themselves and share WriteCalcToLog, which picks one of two log formats depending on
 * MustApplyTimesFactor.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Effective tensile stress area of a threaded anchor, π/4*(d_a - 0.9743/n_t)^2 with n_t threads per inch (ACI 318-08 RD.5.1.2).
    /// </summary>
    public class EqAnchorEffectiveArea : EqEquation
    {
        /// <summary>
        /// The first six array entries are fixed markers referenced as {0}–{5}, and symbol names
        /// and formatted values start at index 6. Inserting an entry therefore shifts the number of
        /// every later placeholder.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double d_a, double n_t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (π/4*({8} - 0.9743 {2}[in]{2}/{9}){1}2{1}) = {7} * (π/4*({10} - 0.9743 {2}[in]{2}/{11}){1}2{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_seN), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.d_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.n_t), d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_t.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. RD.5.1.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = π/4*({7} - 0.9743 {2}[in]{2}/{8}){1}2{1} = π/4*({9} - 0.9743 {2}[in]{2}/{10}){1}2{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_seN), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.d_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.n_t), d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_t.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. RD.5.1.2", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double d_a, double n_t)
        {
            // The 0.9743 term is multiplied by one inch in internal units so that it subtracts
            // from d_a as a length, while n_t stays a plain count. For d_a = 0.75 in and n_t = 10:
            // 0.75 − 0.09743 = 0.65257, squared is 0.42585, and times π/4 gives about 0.3345 in².
            // An n_t of zero gives an infinite result rather than an exception.
            double Result = TimesFactor * (Math.PI / 4.0 * Math.Pow(d_a - 0.9743 * GlobalUnitSystem.Length.In / n_t, 2));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, d_a, n_t, Result);
            return Result;
        }

        public static double Calc(double d_a, double n_t)
        {
            double Result = Math.PI / 4.0 * Math.Pow(d_a - 0.9743 * GlobalUnitSystem.Length.In / n_t, 2);
            // Logs with a factor of 1, so the log takes the format that MustApplyTimesFactor picks
            // for a unit factor.
            if (IsLogginActive())
                WriteCalcToLog(1, d_a, n_t, Result);
            return Result;
        }
    }
}
