/*
 * Computes the basic concrete breakout strength of a single anchor in tension by one of two power
 * laws. Condition tests for a cast-in headed bolt with h_ef between 11 in and 25 in. CalcTrue
 * applies 16*lambda_a*sqrt(f'c)*h_ef^(5/3) (Eq. D-8), and CalcFalse applies
 * k_c*lambda_a*sqrt(f'c)*h_ef^1.5 (Eq. D-7). The caller chooses between them from the condition.
 * Both calc paths divide f_c by one psi and h_ef by one inch to get plain numbers for the
 * empirical formula, then multiply by one pound to return a force in internal units.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Basic concrete breakout strength of a single anchor in tension in cracked concrete, k_c*lambda_a*f'c^1/2*h_ef^1.5; for cast-in headed anchors with 11 in <= h_ef <= 25 in, 16*lambda_a*f'c^1/2*h_ef^(5/3) (lb, in, psi; ACI 318-08 Eq. D-7, D-8).
    /// </summary>
    public class EqAnchorTensionBasicConcreteBreakout : EqEquation
    {
        /// <summary>
        /// Logs all three parts of the condition with the booleans as text and h_ef as a length,
        /// then the overall result.
        /// </summary>
        private static void WriteConditionToLog(bool IsCastInPlaceAnchor, bool IsHeadedBolt, double h_ef, bool Result)
        {
            AddEquationToLog("({6}) and ({7}) and ({8} >= 11 {2}[in]{2}) and ({8} <= 25 {2}[in]{2}){3} ® {3}({9}) and ({10}) and ({11} >= 11 {2}[in]{2}) and ({11} <= 25 {2}[in]{2}){3} ® {3}{5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.IsCastInPlaceAnchor), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.IsHeadedBolt), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), Convert.ToString(IsCastInPlaceAnchor), Convert.ToString(IsHeadedBolt), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
                "Sec. D.5.2.2", EQuationPriority.High);
        }

        /// <summary>
        /// Example: a cast-in headed bolt with h_ef = 12 in gives true. The same bolt with h_ef =
        /// 10 in, or any hooked or post-installed anchor, gives false.
        /// </summary>
        public static bool Condition(bool IsCastInPlaceAnchor, bool IsHeadedBolt, double h_ef)
        {
            // & binds tighter than &&, so this reads as (IsCastInPlaceAnchor & IsHeadedBolt) &&
            // range test. Both range bounds are widened by MathEx.ZERO, so an h_ef that converts
            // to 11 in or 25 in with a tiny rounding error still counts as inside.
            bool Result = IsCastInPlaceAnchor & IsHeadedBolt && h_ef >= 11d * GlobalUnitSystem.Length.In - MathExtensions.MathEx.ZERO && h_ef <= 25d * GlobalUnitSystem.Length.In + MathExtensions.MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(IsCastInPlaceAnchor, IsHeadedBolt, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// The log text shows the same unit division as the computation, so a reader can see that
        /// f_c enters in psi and h_ef in inches.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double lambda_a, double f_c, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (16*{8}*({9}/(1 {2}[psi]{2})){1}1/2{1}*({10}/(1 {2}[in]{2})){1}(5/3){1} {2}[lb]{2}) = {7} * (16*{11}*({12}/(1 {2}[psi]{2})){1}1/2{1}*({13}/(1 {2}[in]{2})){1}(5/3){1} {2}[lb]{2}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_bAnchor), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.lambda_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), lambda_a.ToSmartString(), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-8", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 16*{7}*({8}/(1 {2}[psi]{2})){1}1/2{1}*({9}/(1 {2}[in]{2})){1}(5/3){1} {2}[lb]{2} = 16*{10}*({11}/(1 {2}[psi]{2})){1}1/2{1}*({12}/(1 {2}[in]{2})){1}(5/3){1} {2}[lb]{2} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_bAnchor), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.lambda_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), lambda_a.ToSmartString(), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-8", EQuationPriority.High);
        }

        /// <summary>
        /// Example: lambda_a = 1, f'c = 4000 psi and h_ef = 12 in give 16 × 63.25 × 62.90 ≈ 63,650
        /// lb.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double lambda_a, double f_c, double h_ef)
        {
            // f_c divided by 1 lb/in² is the numeric psi value, and h_ef divided by one inch is
            // the numeric inch value. The final multiplication by lb turns the dimensionless
            // product back into a force in the current unit system.
            double Result = TimesFactor * (16.0 * lambda_a * Math.Sqrt(f_c / (1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * Math.Pow(h_ef / GlobalUnitSystem.Length.In, 5d / 3d) * GlobalUnitSystem.Force.lb);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, lambda_a, f_c, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Unfactored Eq. D-8; factor 1 is passed only for the log.
        /// </summary>
        public static double CalcTrue(double lambda_a, double f_c, double h_ef)
        {
            double Result = 16.0 * lambda_a * Math.Sqrt(f_c / (1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * Math.Pow(h_ef / GlobalUnitSystem.Length.In, 5d / 3d) * GlobalUnitSystem.Force.lb;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, lambda_a, f_c, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Logs Eq. D-7, with k_c and lambda_a shown as plain numbers and f_c and h_ef with units.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double k_c, double lambda_a, double f_c, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*({10}/(1 {2}[psi]{2})){1}1/2{1}*({11}/(1 {2}[in]{2})){1}1.5{1} {2}[lb]{2}) = {7} * ({12}*{13}*({14}/(1 {2}[psi]{2})){1}1/2{1}*({15}/(1 {2}[in]{2})){1}1.5{1} {2}[lb]{2}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_bAnchor), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.k_c), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.lambda_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), k_c.ToSmartString(), lambda_a.ToSmartString(), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-7", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*({9}/(1 {2}[psi]{2})){1}1/2{1}*({10}/(1 {2}[in]{2})){1}1.5{1} {2}[lb]{2} = {11}*{12}*({13}/(1 {2}[psi]{2})){1}1/2{1}*({14}/(1 {2}[in]{2})){1}1.5{1} {2}[lb]{2} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_bAnchor), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.k_c), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.lambda_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), k_c.ToSmartString(), lambda_a.ToSmartString(), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-7", EQuationPriority.High);
        }

        /// <summary>
        /// Example: k_c = 24, lambda_a = 1, f'c = 4000 psi and h_ef = 10 in give 24 × 63.25 × 31.62
        /// ≈ 48,000 lb.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double k_c, double lambda_a, double f_c, double h_ef)
        {
            // Same unit handling as CalcTrue, but with exponent 1.5 on h_ef and the caller's k_c
            // in place of the fixed 16.
            double Result = TimesFactor * (k_c * lambda_a * Math.Sqrt(f_c / (1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * Math.Pow(h_ef / GlobalUnitSystem.Length.In, 1.5) * GlobalUnitSystem.Force.lb);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, k_c, lambda_a, f_c, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Unfactored Eq. D-7; factor 1 goes to the log writer.
        /// </summary>
        public static double CalcFalse(double k_c, double lambda_a, double f_c, double h_ef)
        {
            double Result = k_c * lambda_a * Math.Sqrt(f_c / (1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * Math.Pow(h_ef / GlobalUnitSystem.Length.In, 1.5) * GlobalUnitSystem.Force.lb;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, k_c, lambda_a, f_c, h_ef, Result);
            return Result;
        }
    }
}
