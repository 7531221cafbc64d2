/*
 * Computes the weld force per unit length in z by dividing V_z by the weld length L_z, optionally
 * times TimesFactor. The working is logged with the reference "Handbook 1 Sec. 4.6". Both Calc
 * overloads compute the value before checking IsLogginActive, so logging never alters what is
 * returned. The two-argument overload passes 1 as the factor to WriteToLog.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    // Source in Handbook 1
    public class EqWeldResultantForceInZPerUnitLength : EqEquation
    {
        /// <summary>
        /// Builds the log line from inputs and a Result the caller already computed. Array indices
        /// 0 to 5 are the EquationStyles strings.
        /// </summary>
        private static void WriteToLog(
               double TimesFactor,
               double V_z,
               double L_z,
               double Result)
        {
            // MustApplyTimesFactor picks the scaled or unscaled layout. No priority argument is
            // given here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor is formatted as Influence_Factor, V_z as Force and L_z as Length.
                // Example: 1.25 * (8000/400) = 25.
                AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("K_w_resultant__C8_E7"),
                    TimesFactor.ToSmartString(DataType.Influence_Factor),
                    NomenclatureMembers.DisplayName("V_z__C8_E8"),
                    NomenclatureMembers.DisplayName("L_z__C8_E9"),
                    V_z.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    L_z.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}") },
                    "Handbook 1 Sec. 4.6");
            }
            else
            {
                // Unscaled layout, e.g. 8000/400 = 20.
                AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("K_w_resultant__C8_E7"),
                    NomenclatureMembers.DisplayName("V_z__C8_E8"),
                    NomenclatureMembers.DisplayName("L_z__C8_E9"),
                    V_z.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    L_z.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}") },
                    "Handbook 1 Sec. 4.6");
            }
        }
        public static double Calc(
            double TimesFactor,
            double V_z,
            double L_z)
        {
            // This is double division, so an L_z of zero yields infinity (NaN when V_z is also
            // zero) instead of an exception, and that value is returned.
            double Result = TimesFactor * (V_z / L_z);

            if (IsLogginActive())
            {
                WriteToLog(
                    TimesFactor,
                    V_z,
                    L_z,
                    Result);
            }

            return Result;
        }

        public static double Calc(
            double V_z,
            double L_z)
        {
            // Equivalent to TimesFactor 1: 8000/400 gives 20. The sign of V_z carries through,
            // because no absolute value is taken.
            double Result = V_z / L_z;

            if (IsLogginActive())
            {
                // The literal 1 leaves the factor display to MustApplyTimesFactor.
                WriteToLog(
                    1,
                    V_z,
                    L_z,
                    Result);
            }

            return Result;
        }
    }
}
