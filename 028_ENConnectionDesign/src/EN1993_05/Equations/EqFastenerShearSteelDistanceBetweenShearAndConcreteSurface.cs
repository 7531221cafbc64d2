/*
 * Computes the distance from the shear load to the concrete surface as the grout thickness plus
 * half a thickness, with an optional multiplier. When logging is active, it logs the formula with
 * the values substituted. Each Calc computes the value before logging. WriteToLog then chooses
 * between a template that shows the factor and one that does not.
 */
namespace ENConnectionDesign.EN1993_05.Equations {
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;


    public class EqFastenerShearSteelDistanceBetweenShearAndConcreteSurface : EqEquation {
        #region Private methods
        /// <summary>
        /// Lengths are formatted as DataType.Length and the factor as unitless. Placeholder indices
        /// {6} and up follow the order in which values are appended after the six fixed tokens.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_grout, double t, double Result) {
            const string HeaderPath = "";
            // The literal 2.0 in both templates mirrors the division in Calc, so a change to the
            // formula must be made in both strings too.
            const string EquationTimesFactorParsable = "{6} = {7} * ({8} + {9}/2.0) = {7} * ({10} + {11}/2.0) = {5}{12}{5}";
            const string EquationParsable = "{6} = {7} + {8}/2.0 = {9} + {10}/2.0 = {5}{11}{5}";
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(EquationTimesFactorParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.DistanceBetweenShearAndConcreteSurfaceElAK), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.ThicknessOfGrout), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.Thickness), t_grout.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, HeaderPath, EQuationPriority.Medium);
            } else {
                AddEquationToLog(EquationParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.DistanceBetweenShearAndConcreteSurfaceElAK), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.ThicknessOfGrout), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.Thickness), t_grout.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, HeaderPath, EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Core Methods
        public static double Calc(double TimesFactor, double t_grout, double t) {
            // Example: t_grout = 10 mm and t = 20 mm give 10 + 20/2 = 20 mm, and TimesFactor 2.0
            // makes it 40 mm. A zero grout thickness leaves just half of t.
            var Result = TimesFactor * (t_grout + t/2.0);
            if (IsLogginActive()) {
                WriteToLog(TimesFactor, t_grout, t, Result);
            }
            return Result;
        }

        /// <summary>
        /// This is the factor-free form. It logs with 1.0 and leaves the template choice to
        /// MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double t_grout, double t) {
            var Result = t_grout + t/2.0;
            if (IsLogginActive()) {
                WriteToLog(1.0, t_grout, t, Result);
            }
            return Result;
        }
        #endregion
    }
}
