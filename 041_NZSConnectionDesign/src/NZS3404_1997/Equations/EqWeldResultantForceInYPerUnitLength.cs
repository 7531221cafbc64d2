/*
 * Computes the weld force per unit length in y by dividing V_y by the weld length L_y, optionally
 * times TimesFactor. The working is logged with the reference "Handbook 1 Sec. 4.6". Each Calc
 * overload finishes the arithmetic before checking IsLogginActive, so the returned value is the
 * same whether or not logging runs. The two-argument overload passes 1 as the factor to
 * WriteToLog.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    // Source in Handbook 1
    public class EqWeldResultantForceInYPerUnitLength : EqEquation
    {
        /// <summary>
        /// Formats the division for the equation log from an already-finished Result; it recomputes
        /// nothing.
        /// </summary>
        private static void WriteToLog(
               double TimesFactor,
               double V_y,
               double L_y,
               double Result)
        {
            // Chooses the layout with or without the factor. No priority argument is passed,
            // unlike the WSP equation logs.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor is formatted as Influence_Factor, V_y as Force, L_y as Length and
                // Result with its per-length type. Example: 1.5 * (12000/200) = 90.
                AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("K_w_resultant__C7_E7"),
                    TimesFactor.ToSmartString(DataType.Influence_Factor),
                    NomenclatureMembers.DisplayName("V_y__C7_E8"),
                    NomenclatureMembers.DisplayName("L_y__C7_E9"),
                    V_y.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    L_y.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}") },
                    "Handbook 1 Sec. 4.6");
            }
            else
            {
                // Unscaled layout, e.g. 12000/200 = 60.
                AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("K_w_resultant__C7_E7"),
                    NomenclatureMembers.DisplayName("V_y__C7_E8"),
                    NomenclatureMembers.DisplayName("L_y__C7_E9"),
                    V_y.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    L_y.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}") },
                    "Handbook 1 Sec. 4.6");
            }
        }
        public static double Calc(
            double TimesFactor,
            double V_y,
            double L_y)
        {
            // This is double division, so an L_y of zero gives infinity (NaN if V_y is also zero)
            // instead of throwing. That value is returned and logged as it is.
            double Result = TimesFactor * (V_y / L_y);

            if (IsLogginActive())
            {
                WriteToLog(
                    TimesFactor,
                    V_y,
                    L_y,
                    Result);
            }

            return Result;
        }

        public static double Calc(
            double V_y,
            double L_y)
        {
            // Equivalent to TimesFactor 1: 12000/200 gives 60. A negative V_y gives a negative
            // result, because no absolute value is taken.
            double Result = V_y / L_y;

            if (IsLogginActive())
            {
                // Passing the literal 1 leaves it to MustApplyTimesFactor to decide whether a
                // factor is shown.
                WriteToLog(
                    1,
                    V_y,
                    L_y,
                    Result);
            }

            return Result;
        }
    }
}
