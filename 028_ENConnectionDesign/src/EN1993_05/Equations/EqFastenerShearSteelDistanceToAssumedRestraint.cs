/*
 * Computes the distance to an assumed restraint as half of a diameter, with an optional
 * multiplier. When logging is active, it logs the formula with the values substituted. Each Calc
 * computes first and then hands its inputs and result to WriteToLog.
 */
namespace ENConnectionDesign.EN1993_05.Equations {
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;


    public class EqFastenerShearSteelDistanceToAssumedRestraint : EqEquation {
        #region Private methods
        /// <summary>
        /// Each template fills in six fixed tokens, then the symbol, the optional factor, the
        /// diameter's display name, the formatted diameter and the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result) {
            const string HeaderPath = "";
            const string EquationTimesFactorParsable = "{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}";
            const string EquationParsable = "{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}";
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(EquationTimesFactorParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.DistanceToAssumedRestraint), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.Diameter), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, HeaderPath, EQuationPriority.Medium);
            } else {
                AddEquationToLog(EquationParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.DistanceToAssumedRestraint), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.Diameter), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, HeaderPath, EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Core Methods
        public static double Calc(double TimesFactor, double d) {
            // Example: d = 16 mm gives 8 mm, and TimesFactor 1.5 gives 12 mm. The 0.5 here must
            // stay in step with the 0.5 written into both log templates.
            var Result = TimesFactor * (0.5 * d);
            if (IsLogginActive()) {
                WriteToLog(TimesFactor, d, Result);
            }
            return Result;
        }

        /// <summary>
        /// This overload is the factored one with the factor fixed at 1.0.
        /// </summary>
        public static double Calc(double d) {
            var Result = 0.5 * d;
            if (IsLogginActive()) {
                WriteToLog(1.0, d, Result);
            }
            return Result;
        }
        #endregion
    }
}
