/*
 * Computes a force per unit length by spreading a force over twice a weld dimension d_w,
 * optionally scaled by a factor, and records the working in the report log. Each Calc overload
 * computes the result first. Only when logging is active does it pass the inputs and the result to
 * WriteToLog, which chooses between a template with the factor and one without. The two-argument
 * overload logs with a factor of 1, and the result is returned whether or not anything is logged.
 */
using General.Core;
using ConnectionDesignFramework.Design;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    // Source is DG25 Sec. 3.11.5
    public class EqWeldResultantYRHS : EqEquation
    {
        /// <summary>
        /// Writes the equation to the report log at EQuationPriority.Low. The "(2*...)" in both
        /// templates must stay in step with the 2 * d_w used in Calc.
        /// </summary>
        private static void WriteToLog(
               double TimesFactor,
               double V_j,
               double d_w,
               double Result)
        {
            // Whether the factor is shown is decided here from its value, not by which Calc
            // overload was called.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // V_j is formatted as a force and d_w as a length, both as entered, so the
                // doubling appears only in the written "2*", not in the values shown.
                AddEquationToLog(@"{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("FORCE_YC_PER_UNIT_LENGTH"),
                    TimesFactor.ToSmartString(DataType.Influence_Factor),
                    NomenclatureMembers.DisplayName("FORCE_YC"),
                    NomenclatureMembers.DisplayName("DIAMETER_WELD_RHS"),
                    V_j.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}") },
                    "",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("FORCE_YC_PER_UNIT_LENGTH"),
                    NomenclatureMembers.DisplayName("FORCE_YC"),
                    NomenclatureMembers.DisplayName("DIAMETER_WELD_RHS"),
                    V_j.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}") },
                    "",
                    EQuationPriority.Low);
            }
        }
        public static double Calc(
            double TimesFactor,
            double V_j,
            double d_w)
        {
            // For example, V_j = 100 and d_w = 25 give 100 / 50 = 2, and a TimesFactor of 0.5
            // makes it 1. Floating-point division means d_w = 0 gives infinity (or NaN when V_j is
            // also 0) instead of throwing.
            double Result = TimesFactor * (V_j / (2 * d_w));

            if (IsLogginActive())
            {
                WriteToLog(
                    TimesFactor,
                    V_j,
                    d_w,
                    Result);
            }

            return Result;
        }

        public static double Calc(
            double V_j,
            double d_w)
        {
            // For example, V_j = 90 and d_w = 15 give 90 / 30 = 3.
            double Result = V_j / (2 * d_w);

            if (IsLogginActive())
            {
                // A factor of 1 is passed, so the template chosen for this overload rests on
                // MustApplyTimesFactor for 1.
                WriteToLog(
                    1,
                    V_j,
                    d_w,
                    Result);
            }

            return Result;
        }
    }
}
