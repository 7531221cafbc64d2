/*
 * Supplies the fixture restraint factor as one of two constants. Condition passes a
 * welded-to-fixture flag straight through and logs it. The caller then picks CalcTrue, which
 * yields 2.0, or CalcFalse, which yields 1.0, each optionally scaled. Deciding and computing are
 * separate calls, so the caller must branch on Condition's result itself, since nothing here links
 * them. Each method computes its value first and then writes its own log entry through a private
 * writer for that branch.
 */
namespace ENConnectionDesign.EN1993_05.Equations {
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;


    public class EqFastenerShearSteelFixtureRestraintFactor : EqEquation {
        #region Private methods
        /// <summary>
        /// Logs the restrained-fixture name, the flag and the result. Result always equals the flag
        /// here, so both printed values match.
        /// </summary>
        private static void WriteConditionToLog(bool FastenersWeldedToTheFixture, bool Result) {
            const string HeaderPath = "";
            const string EquationParsable = "{6}{3} ® {3}{5}{8}{5}";
            AddEquationToLog(EquationParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.RestrainedFixture), FastenersWeldedToTheFixture.ToString(), Convert.ToString(Result) }, HeaderPath, EQuationPriority.Medium);
        }

        /// <summary>
        /// When no factor applies, the short template prints only the symbol and 2.0, so the result
        /// is not added to the array. The factored template needs the result at {8}.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result) {
            // This header path sets the section reference shown with the entry, whereas the
            // sibling equation classes leave their headers empty.
            const string HeaderPath = "EN 1992-4: 2013, Sec. 6.2.2.2";
            const string EquationTimesFactorParsable = "{6} = {7} * (2.0) = {7} * (2.0) = {5}{8}{5}";
            const string EquationParsable = "{6} = 2.0";
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(EquationTimesFactorParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.FixtureRestraintFactor), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, HeaderPath, EQuationPriority.Medium);
            } else {
                AddEquationToLog(EquationParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.FixtureRestraintFactor) }, HeaderPath, EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// This mirrors WriteCalcTrueToLog for the 1.0 branch, and the two must be changed together
        /// if the constants change.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result) {
            const string HeaderPath = "EN 1992-4: 2013, Sec. 6.2.2.2";
            const string EquationTimesFactorParsable = "{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}";
            const string EquationParsable = "{6} = 1.0";
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(EquationTimesFactorParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.FixtureRestraintFactor), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, HeaderPath, EQuationPriority.Medium);
            } else {
                AddEquationToLog(EquationParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.FixtureRestraintFactor) }, HeaderPath, EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Core Methods
        /// <summary>
        /// Condition
        /// EN 1992-4: 2013, Sec.6.2.2.2
        /// </summary>
        public static bool Condition(bool FastenersWeldedToTheFixture) {
            // The result is exactly the input. Calling this rather than using the flag directly is
            // what records the decision in the log.
            var Result = FastenersWeldedToTheFixture;
            if (IsLogginActive()) {
                WriteConditionToLog(FastenersWeldedToTheFixture, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calc a true condition
        /// </summary>
        public static double CalcTrue() {
            // A local constant of 1.0 lets this overload share the same arithmetic and logging
            // path as the factored one.
            const double TimesFactor = 1.0; 
            var Result = TimesFactor * 2.0;
            if (IsLogginActive()) {
                WriteCalcTrueToLog(TimesFactor, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calc a true condition
        /// </summary>
        public static double CalcTrue(double TimesFactor) {
            // Example: TimesFactor 0.5 gives 1.0, and TimesFactor 1.0 gives the plain 2.0.
            var Result = TimesFactor * 2.0;
            if (IsLogginActive()) {
                WriteCalcTrueToLog(TimesFactor, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calc a false condition
        /// </summary>
        public static double CalcFalse() {
            // A local constant of 1.0 lets the unfactored false branch reuse the factored
            // arithmetic and writer.
            const double TimesFactor = 1.0;
            var Result = TimesFactor * 1.0;
            if (IsLogginActive()) {
                WriteCalcFalseToLog(TimesFactor, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calc a false condition
        /// </summary>
        public static double CalcFalse(double TimesFactor) {
            // Example: TimesFactor 0.8 gives 0.8, since the base value for the false branch is
            // 1.0.
            var Result = TimesFactor * 1.0;
            if (IsLogginActive()) {
                WriteCalcFalseToLog(TimesFactor, Result);
            }
            return Result;
        }
        #endregion
    }
}
