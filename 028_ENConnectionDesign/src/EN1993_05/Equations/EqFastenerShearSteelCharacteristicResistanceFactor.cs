/*
 * Chooses a factor from the ultimate steel strength. Condition tests whether f_uk exceeds 500
 * N/mm², and the caller then takes CalcTrue for 0.5 or CalcFalse for 0.6, each optionally scaled
 * by a multiplier. The class does not link these calls, so the caller must apply Condition's
 * answer. Every method computes its result before the optional logging step, so turning logging on
 * or off does not alter the returned values.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearSteelCharacteristicResistanceFactor : EqEquation
    {
        /// <summary>
        /// Logs the threshold test twice, once with the symbol and once with the formatted f_uk,
        /// then the boolean outcome.
        /// </summary>
        private static void WriteConditionToLog(double f_uk, bool Result)
        {
            AddEquationToLog("{6}>500.0 {2}[MPa]{2}{3} ® {3}{7}>500.0 {2}[MPa]{2}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(38),
                f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The long form shows the multiplier twice and the scaled result. It is used only
                // when MustApplyTimesFactor accepts the multiplier.
                AddEquationToLog("{6} = {7} * (0.5) = {7} * (0.5) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(55), TimesFactor.ToSmartString(DataType.Unitless),
                    Result.ToSmartString(DataType.Unitless) }, "EN 1992-4: 2013, Sec. 7.2.2.3.1", EQuationPriority.Medium);
            }
            else
            {
                // The short form writes only the constant; Result is not formatted.
                AddEquationToLog("{6} = 0.5", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(55) },
                    "EN 1992-4: 2013, Sec. 7.2.2.3.1", EQuationPriority.Medium);
            }
        }
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.6) = {7} * (0.6) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureFasteners.DisplayName(55), TimesFactor.ToSmartString(DataType.Unitless),
                Result.ToSmartString(DataType.Unitless) }, "EN 1992-4: 2013, Sec. 7.2.2.3.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.6", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(55) },
                    "EN 1992-4: 2013, Sec. 7.2.2.3.1", EQuationPriority.Medium);
            }
        }
        public static bool Condition(double f_uk)
        {
            // The 500 N/mm² limit is built from the global unit system, so it is expressed in the
            // same internal units as f_uk, and f_uk must already be in those units. The test is
            // strict and MathEx.ZERO is added to the limit, so f_uk must exceed 500 N/mm² by more
            // than that margin. Example: 800 N/mm² gives true (factor 0.5) and 400 N/mm² gives
            // false (factor 0.6).
            bool Result = f_uk > 500.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm + MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(f_uk, Result);
            return Result;
        }
        #region Calc
        public static double CalcTrue()
        {
            double Result = 0.5;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, Result);
            return Result;
        }
        public static double CalcTrue(double TimesFactor)
        {
            // Example: a TimesFactor of 1.2 gives 0.6, the same value as the unscaled CalcFalse.
            double Result = TimesFactor * 0.5;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }
        public static double CalcFalse()
        {
            double Result = 0.6;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, Result);
            return Result;
        }
        public static double CalcFalse(double TimesFactor)
        {
            // Example: a TimesFactor of 0.5 gives 0.3.
            double Result = TimesFactor * 0.6;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }
        #endregion Calc
    }
}
