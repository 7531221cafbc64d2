/*
 * Gives the pullout strength N_p of a single anchor. Condition passes IsHeadedBolt through and
 * logs it. CalcTrue gives 8*A_brg*f_c for a headed bolt and CalcFalse gives 0.9*f_c*e_h*d_a for a
 * hooked bolt, and the caller chooses between them from the condition. Neither formula converts
 * units: area times stress, and stress times length times length, are already forces in the shared
 * unit system. Every method computes the same value whether or not logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Pullout strength N_p of a single anchor in cracked concrete: 8*A_brg*f'c for a headed bolt, 0.9*f'c*e_h*d_a for a hooked bolt (ACI 318-08 Eq. D-15, D-16).
    /// </summary>
    public class EqAnchorTensionBoltPullOutStrength : EqEquation
    {
        /// <summary>
        /// Logs the flag name, its value and the result, cited to Sec. D.5.3.4.
        /// </summary>
        private static void WriteConditionToLog(bool IsHeadedBolt, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{7}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.IsHeadedBolt), Convert.ToString(IsHeadedBolt), Convert.ToString(Result) },
                "Sec. D.5.3.4", EQuationPriority.High);
        }

        /// <summary>
        /// The result always equals the input; the method exists so that the branch choice is
        /// recorded in the equation log.
        /// </summary>
        public static bool Condition(bool IsHeadedBolt)
        {
            bool Result = IsHeadedBolt;
            if (IsLogginActive())
                WriteConditionToLog(IsHeadedBolt, Result);
            return Result;
        }

        /// <summary>
        /// Logs Eq. D-15 with A_brg as an area, f_c as a stress and the result as a force.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double A_brg, double f_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (8*{8}*{9}) = {7} * (8*{10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_p), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_brg), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), A_brg.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-15", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 8*{7}*{8} = 8*{9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_p), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_brg), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), A_brg.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-15", EQuationPriority.High);
        }

        /// <summary>
        /// Example: A_brg = 1.465 in² and f'c = 4000 psi give 8 × 1.465 × 4000 ≈ 46,880 lb.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double A_brg, double f_c)
        {
            // Only the literal 8 is a constant here; the units come from the inputs themselves.
            double Result = TimesFactor * (8.0 * A_brg * f_c);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, A_brg, f_c, Result);
            return Result;
        }

        /// <summary>
        /// Unfactored Eq. D-15; factor 1 goes to the log writer.
        /// </summary>
        public static double CalcTrue(double A_brg, double f_c)
        {
            double Result = 8.0 * A_brg * f_c;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, A_brg, f_c, Result);
            return Result;
        }

        /// <summary>
        /// Logs Eq. D-16 with e_h and d_a as lengths.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_c, double e_h, double d_a, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}*{10}) = {7} * (0.9*{11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_p), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.e_h), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.d_a), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-16", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.9*{7}*{8}*{9} = 0.9*{10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_p), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.e_h), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.d_a), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-16", EQuationPriority.High);
        }

        /// <summary>
        /// Example: f'c = 4000 psi, e_h = 4.5 in and d_a = 1 in give 0.9 × 4000 × 4.5 × 1 = 16,200
        /// lb.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double f_c, double e_h, double d_a)
        {
            double Result = TimesFactor * (0.9 * f_c * e_h * d_a);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, f_c, e_h, d_a, Result);
            return Result;
        }

        /// <summary>
        /// Unfactored Eq. D-16; factor 1 goes to the log writer.
        /// </summary>
        public static double CalcFalse(double f_c, double e_h, double d_a)
        {
            double Result = 0.9 * f_c * e_h * d_a;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, f_c, e_h, d_a, Result);
            return Result;
        }
    }
}
