/*
 * Computes a stress distribution factor of 0.7 plus 0.3·c_2/(1.5·c_1), capped at 1.0, with an
 * optional multiplier. When logging is active, it logs the min expression with the values
 * substituted. The header path labels the log entry as Eq. 7.44. Both overloads compute first and
 * then pass the spacings and result to WriteToLog.
 */
namespace ENConnectionDesign.EN1993_05.Equations {
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;


    public class EqFastenerShearStressDistributionFactor : EqEquation {
        #region Private methods
        /// <summary>
        /// The spacings are formatted as lengths and the result as unitless, since the ratio
        /// c_2/c_1 cancels the length unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c_2, double c_1, double Result) {
            const string HeaderPath = "EN 1992-4: 2013, Eq. 7.44";
            const string EquationTimesFactorParsable = "{6} = {7} * (min(0.7 + 0.3*{8}/(1.5*{9}), 1.0)) = {7} * (min(0.7 + 0.3*{10}/(1.5*{11}), 1.0)) = {5}{12}{5}";
            const string EquationParsable = "{6} = min(0.7 + 0.3*{7}/(1.5*{8}), 1.0) = min(0.7 + 0.3*{9}/(1.5*{10}), 1.0) = {5}{11}{5}";
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(EquationTimesFactorParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.StressDistributionFactor), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.SpacingC2), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.SpacingC1), c_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, HeaderPath, EQuationPriority.Medium);
            } else {
                AddEquationToLog(EquationParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.StressDistributionFactor), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.SpacingC2), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.SpacingC1), c_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, HeaderPath, EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Core Methods
        /// <summary>
        /// Equation 7.44 
        /// </summary>
        public static double Calc(double TimesFactor, double c_2, double c_1) {
            // The cap is applied before TimesFactor, so a factor above 1.0 can push the result
            // past 1.0. Example: c_2 = 150 and c_1 = 200 give 0.7 + 45/300 = 0.85, while c_2 = 300
            // reaches exactly 1.0. For positive c_1, any c_2 at or above 1.5·c_1 stays at 1.0.
            var Result = TimesFactor * MathEx.Min(new double[] {0.7 + 0.3 * c_2 / (1.5 * c_1), 1.0 });
            if (IsLogginActive()) {
                WriteToLog(TimesFactor, c_2, c_1, Result);
            }
            return Result;
        }

        /// <summary>
        /// Equation 7.44 
        /// </summary>
        public static double Calc(double c_2, double c_1) {
            // This is the same capped expression without the multiplier. A new two-element array
            // is built on each call to feed MathEx.Min.
            var Result = MathEx.Min(new double[] { 0.7 + 0.3 * c_2 / (1.5 * c_1), 1.0 });
            if (IsLogginActive()) {
                WriteToLog(1.0, c_2, c_1, Result);
            }
            return Result;
        }
        #endregion
    }
}
