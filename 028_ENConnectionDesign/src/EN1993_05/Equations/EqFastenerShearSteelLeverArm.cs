/*
 * Computes a lever arm as the sum of two lengths, a_3 and e_1, with an optional multiplier. When
 * logging is active, it logs the substituted sum. The log labels a_3 with the
 * distance-to-assumed-restraint name and e_1 with the shear-to-concrete-surface distance name.
 * These are the quantities that EqFastenerShearSteelDistanceToAssumedRestraint and
 * EqFastenerShearSteelDistanceBetweenShearAndConcreteSurface compute.
 */
namespace ENConnectionDesign.EN1993_05.Equations {
    using ConnectionDesignFramework.Design;
    using General.Core;


    public class EqFastenerShearSteelLeverArm : EqEquation {
        #region Private methods
        /// <summary>
        /// The display names at {8} and {9} must stay in the same order as the values at {10} and
        /// {11}. Otherwise the log would pair each name with the other term's value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_3, double e_1, double Result) {
            const string HeaderPath = "";
            const string EquationTimesFactorParsable = "{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}";
            const string EquationParsable = "{6} = {7} + {8} = {9} + {10} = {5}{11}{5}";
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(EquationTimesFactorParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.LeverArm), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.DistanceToAssumedRestraint), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.DistanceBetweenShearAndConcreteSurfaceElAK), a_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, HeaderPath, EQuationPriority.Medium);
            } else {
                AddEquationToLog(EquationParsable, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.LeverArm), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.DistanceToAssumedRestraint), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.DistanceBetweenShearAndConcreteSurfaceElAK), a_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, HeaderPath, EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Core Methods
        public static double Calc(double TimesFactor, double a_3, double e_1) {
            // Example: a_3 = 8 mm and e_1 = 20 mm give 28 mm, and TimesFactor 1.2 makes it 33.6
            // mm. Because this is a plain sum, swapping the arguments changes only the log, not
            // the result.
            var Result = TimesFactor * (a_3 + e_1);
            if (IsLogginActive()) {
                WriteToLog(TimesFactor, a_3, e_1, Result);
            }
            return Result;
        }

        /// <summary>
        /// This is the factor-free version. It passes 1.0 to WriteToLog and leaves the template
        /// choice to MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double a_3, double e_1) {
            var Result = a_3 + e_1;
            if (IsLogginActive()) {
                WriteToLog(1.0, a_3, e_1, Result);
            }
            return Result;
        }
        #endregion
    }
}
