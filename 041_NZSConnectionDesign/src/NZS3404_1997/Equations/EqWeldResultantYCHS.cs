/*
 * Computes a force per unit length by dividing a force by a projected weld length, optionally
 * scaled by a factor, and records the working in the report log. Each Calc overload computes the
 * result first. Only when logging is active does it pass the inputs and the result to WriteToLog,
 * which chooses between a template with the factor and one without. The two-argument overload logs
 * as if the factor were 1, and the returned value does not depend on logging.
 */
using General.Core;
using ConnectionDesignFramework.Design;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    // Source is DG25 Sec. 3.11.5
    public class EqWeldResultantYCHS : EqEquation
    {
        /// <summary>
        /// Writes the equation to the report log. EQuationPriority.Low is passed in both
        /// branches, so both forms are logged at the same priority.
        /// </summary>
        private static void WriteToLog(
               double TimesFactor,
               double V_j,
               double L_we,
               double Result)
        {
            // Whether the factor appears in the log is decided here, not by which Calc overload
            // was called.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // V_j is formatted as a force and L_we as a length, while the result uses the
                // per-unit-length data type; {6} to {12} must follow the order of the array.
                AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("FORCE_YC_PER_UNIT_LENGTH"),
                    TimesFactor.ToSmartString(DataType.Influence_Factor),
                    NomenclatureMembers.DisplayName("FORCE_YC"),
                    NomenclatureMembers.DisplayName("LENGTH_PROJECTED_WELD_CHS"),
                    V_j.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    L_we.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}") },
                    "",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("FORCE_YC_PER_UNIT_LENGTH"),
                    NomenclatureMembers.DisplayName("FORCE_YC"),
                    NomenclatureMembers.DisplayName("LENGTH_PROJECTED_WELD_CHS"),
                    V_j.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    L_we.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}") },
                    "",
                    EQuationPriority.Low);
            }
        }
        public static double Calc(
            double TimesFactor,
            double V_j,
            double L_we)
        {
            // For example, V_j = 100 and L_we = 200 give 0.5, and a TimesFactor of 1.2 makes it
            // 0.6. Because this is floating-point division, L_we = 0 gives infinity (or NaN when
            // V_j is also 0) instead of throwing.
            double Result = TimesFactor * (V_j / L_we);

            if (IsLogginActive())
            {
                WriteToLog(
                    TimesFactor,
                    V_j,
                    L_we,
                    Result);
            }

            return Result;
        }

        public static double Calc(
            double V_j,
            double L_we)
        {
            // For example, V_j = 300 and L_we = 150 give 2.
            double Result = V_j / L_we;

            if (IsLogginActive())
            {
                // The unfactored result is logged with a factor of 1, so MustApplyTimesFactor
                // decides which template it gets.
                WriteToLog(
                    1,
                    V_j,
                    L_we,
                    Result);
            }

            return Result;
        }
    }
}
