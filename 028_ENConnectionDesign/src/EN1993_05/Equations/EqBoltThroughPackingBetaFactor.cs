/*
 * Decides whether packing under a bolt is thin relative to the bolt diameter and returns the
 * packing reduction factor beta_p for either case. Condition tests t_pa < d/3. CalcTrue returns 1,
 * and CalcFalse returns min(9d/(8d+3t_pa), 1); both can be scaled by TimesFactor. Condition does
 * not call either Calc method, so the caller chooses which one to use. Each method logs its
 * substituted equation at low priority when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>Verifies if the packing factor trough the compression component</summary>
    public class EqBoltThroughPackingBetaFactor : EqEquation
    {
        /// <summary>
        /// Logs the comparison "t_pa &lt; d/3.0" with symbols, values as lengths, and the boolean
        /// outcome, passing an empty reference string.
        /// </summary>
        private static void WriteConditionToLog(double t_pa, double d, bool Result)
        {
            // Placeholders {6} to {10} follow the six fixed tokens: two symbol names, two
            // formatted lengths, then the result text.
            AddEquationToLog("{6}<{7}/3.0{3} ® {3}{8}<{9}/3.0{3} ® {3}{5}{10}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.t_pa),
                    Nomenclature.DisplayName(Symbol.d),                    
                    (t_pa).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (d).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(Result)
                }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// With no factor applied, the plain branch writes only "beta_p = 1" and does not print the
        /// result.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                        new[]
                        {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.BetaP),
                    (TimesFactor).ToSmartString(General.Core.DataType.NotCare),
                    (Result).ToSmartString(General.Core.DataType.NotCare)},
                        "pt. 1-8 Eq. 3.3", EQuationPriority.Low);
            else
                  AddEquationToLog("{6} = 1",
                        new[]
                        {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.BetaP) }, "pt. 1-8 Eq. 3.3", EQuationPriority.Low);
        }

        /// <summary>
        /// The template repeats each symbol where the formula uses it twice, e.g. d in both
        /// numerator and denominator, so the same index appears twice in the string.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double d, double t_pa, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                 AddEquationToLog("{6} = {7} * (Min((9.0*{8})/(8.0*{8} + 3.0*{9}), 1.0)) = {7} * (Min((9.0*{10})/(8.0*{10} + 3.0*{11}), 1.0)) = {5}{12}{5}",
                 new[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.BetaP),
                    (TimesFactor).ToSmartString(General.Core.DataType.NotCare),
                    Nomenclature.DisplayName(Symbol.d),
                    Nomenclature.DisplayName(Symbol.t_pa),
                    (d).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (t_pa).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Result).ToSmartString(General.Core.DataType.NotCare)},
                        "pt. 1-8 Eq. 3.3", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = Min((9.0*{7})/(8.0*{7} + 3.0*{8}), 1.0) = Min((9.0*{9})/(8.0*{9} + 3.0*{10}), 1.0) = {5}{11}{5}",
                        new[]
                        {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.BetaP),
                    Nomenclature.DisplayName(Symbol.d),
                    Nomenclature.DisplayName(Symbol.t_pa),
                    (d).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (t_pa).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Result).ToSmartString(General.Core.DataType.NotCare)}, "pt. 1-8 Eq. 3.3", EQuationPriority.Low);
        }

        /// <summary>Verifies if the packing factor trough the compression component</summary>
        public static bool Condition(double t_pa, double d)
        {
            // Strict test with MathEx.ZERO subtracted, so t_pa must fall below d/3 by more than
            // that margin. Example: d = 20 gives a limit of about 6.667; t_pa = 5 is true, and
            // t_pa = 10 is false.
            bool Result = t_pa < d / 3.0 - MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(t_pa, d, Result);
            return Result;
        }


        /// <summary> Packing reduction factor </summary>
        /// <returns> BetaP = 1  </returns>
        public static double CalcTrue( )
        {
            // Thin packing needs no reduction, so the factor is exactly 1.
            double Result = 1.0;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, Result);
            return Result;
        }


        /// <summary> Packing reduction factor</summary>
        /// <returns> BetaP = 1  *TimesFactor </returns>
        public static double CalcTrue(double TimesFactor)
        {
            // Returns TimesFactor itself, since the base factor is 1.
            double Result = TimesFactor*(1.0);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }

        /// <summary> Packing reduction factor </summary>
        /// <returns> BetaP </returns>
        public static double CalcFalse( double d, double t_pa)
        {
            // Example: d = 20 and t_pa = 10 give 180/(160+30) = 180/190 ≈ 0.947. For t_pa ≥ 0 the
            // quotient exceeds 1 only when t_pa < d/3; for example, t_pa = 0 gives 9/8, so the cap
            // at 1.0 holds beta_p at 1 there.
            double Result = MathEx.Min(new[] { (9.0 * d) / (8.0 * d + 3.0 * t_pa), 1.0 });
            if (IsLogginActive())
                WriteCalcFalseToLog(1,d, t_pa, Result);
            return Result;
        }


        /// <summary> Packing reduction factor</summary>
        /// <returns> BetaP*TimesFactor </returns>
        public static double CalcFalse(double TimesFactor, double d, double t_pa)
        {
            // The 1.0 cap is applied before TimesFactor, so a factor above 1 can still give a
            // result greater than 1.
            double Result = TimesFactor*(MathEx.Min(new[] { (9.0 * d) / (8.0 * d + 3.0 * t_pa), 1.0 }));
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor,d, t_pa, Result);
            return Result;
        }
    }
}
