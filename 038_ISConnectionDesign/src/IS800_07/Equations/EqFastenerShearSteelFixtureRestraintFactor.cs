/*
 * Supplies a restraint factor of 2.0 or 1.0, each optionally scaled, plus a Condition that echoes
 * a welded-or-not flag, and logs each step when logging is active. Condition only returns and logs
 * the flag. Neither CalcTrue nor CalcFalse reads that flag, so choosing between them is left to
 * the caller. Every public method computes its result before deciding whether to log, so results
 * do not change with logging on or off.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerShearSteelFixtureRestraintFactor : EqEquation
    {
        #region (Calculations)
        /// <summary>
        /// Logs the flag and the result as text: the flag goes through bool.ToString and the result
        /// through Convert.ToString. For a bool, both give the same "True" or "False".
        /// </summary>
        private static void WriteConditionToLog(bool FastenersWeldedToTheFixture, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.WeldBetweenFixtureAndFasteners),
                FastenersWeldedToTheFixture.ToString(),
                Convert.ToString(Result) }, "", EQuationPriority.High);
        }
        /// <summary>
        /// Both branches pass the same source reference and High priority. Only the multiplier
        /// branch prints the factor and result; the other prints the constant on its own.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.0) = {7} * (2.0) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_FixtureRestrainFactor),
                    TimesFactor.ToSmartString(DataType.UNITLESS_QUANTITY),
                    Result.ToSmartString(DataType.UNITLESS_QUANTITY) }, "[EC2-4] Sec. 6.2.2.2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 2.0", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_FixtureRestrainFactor) }, "[EC2-4] Sec. 6.2.2.2", EQuationPriority.High);
            }
        }
        /// <summary>
        /// Mirrors WriteCalcTrueToLog with the constant 1.0, so any change to the format, reference
        /// or priority should be made in both writers.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_FixtureRestrainFactor),
                    TimesFactor.ToSmartString(DataType.UNITLESS_QUANTITY),
                    Result.ToSmartString(DataType.UNITLESS_QUANTITY) }, "[EC2-4] Sec. 6.2.2.2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 1.0", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_FixtureRestrainFactor) }, "[EC2-4] Sec. 6.2.2.2", EQuationPriority.High);
            }
        }
        public static bool Condition(bool FastenersWeldedToTheFixture)
        {
            // Returns its input unchanged, so apart from the return value its only effect is the
            // logged condition line.
            bool Result = FastenersWeldedToTheFixture;

            if (IsLogginActive()) WriteConditionToLog(FastenersWeldedToTheFixture, Result);

            return Result;
        }
        public static double CalcTrue()
        {
            double Result = 2.0;

            if (IsLogginActive()) WriteCalcTrueToLog(1, Result);

            return Result;
        }
        public static double CalcTrue(double TimesFactor)
        {
            // With a factor of 1.5 this yields 3.0, whereas CalcFalse(1.5) would yield 1.5.
            double Result = TimesFactor * 2.0;

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, Result);

            return Result;
        }
        public static double CalcFalse()
        {
            double Result = 1.0;

            if (IsLogginActive()) WriteCalcFalseToLog(1, Result);

            return Result;
        }
        public static double CalcFalse(double TimesFactor)
        {
            double Result = TimesFactor * 1.0;

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, Result);

            return Result;
        }
        #endregion
    }
}
