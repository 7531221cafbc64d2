/*
 * Computes a fastener's design steel shear resistance by dividing a characteristic resistance by a
 * partial factor, with an optional multiplier. When logging is active, it also records the worked
 * equation. Both Calc overloads compute the value first and only then call WriteToLog. WriteToLog
 * picks one of two templates and fills it with display names and formatted values.
 */
namespace ENConnectionDesign.EN1993_05.Equations {
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqFastenerShearSteelDesignResistance : EqEquation {
        #region Private methods
        /// <summary>
        /// The first six array entries are fixed tokens, so template placeholders {6} onward refer
        /// to the symbol, factor, names and values in the order they are appended. Reordering the
        /// array would mislabel the printed equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_Rks, double gamma_Ms, double Result) {
            const string HeaderPath = "";
            const string EquationTimesFactorParsable = "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}";
            const string EquationParsable = "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}";
            // The factor is shown only when MustApplyTimesFactor says so. Otherwise the shorter
            // template leaves it out, which is why every placeholder index in one template is one
            // lower than in the other.
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(EquationTimesFactorParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.CutResistanceOfSteelAK), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.DesignTensileStrengthOfStud), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.MaterialPartialFactor), V_Rks.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Ms.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, HeaderPath, EQuationPriority.Medium);
            } else {
                AddEquationToLog(EquationParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.CutResistanceOfSteelAK), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.DesignTensileStrengthOfStud), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.MaterialPartialFactor), V_Rks.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Ms.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, HeaderPath, EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Core Methods
        public static double Calc(double TimesFactor, double V_Rks, double gamma_Ms) {
            // Example: V_Rks = 100 kN and gamma_Ms = 1.25 give 80 kN, and a TimesFactor of 0.5
            // makes it 40 kN. Because this is double division, a gamma_Ms of zero yields infinity
            // or NaN rather than an exception.
            var Result = TimesFactor * (V_Rks / gamma_Ms);
            if (IsLogginActive()) {
                WriteToLog(TimesFactor, V_Rks, gamma_Ms, Result);
            }
            return Result;
        }

        /// <summary>
        /// This overload is the factored one with the factor fixed at 1.0, and it passes that 1.0
        /// to WriteToLog as well.
        /// </summary>
        public static double Calc(double V_Rks, double gamma_Ms) {
            var Result = V_Rks / gamma_Ms;
            if (IsLogginActive()) {
                WriteToLog(1.0, V_Rks, gamma_Ms, Result);
            }
            return Result;
        }
        #endregion
    }
}
