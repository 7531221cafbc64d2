/*
 * Computes an effective weld length as six times L_circ, optionally times a multiplier. The
 * working is logged under "ASI DG25 Sec. 3.11.5" at low priority. Both overloads compute the value
 * and call WriteToLog only when IsLogginActive() is true, with 1 standing in for a missing factor.
 * The input's display name uses the same NomenclatureHSSMitredKnee entry as the result of
 * EqWeldCircunLength, so the log shows the same symbol for both.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NomenclatureHSSMitredKnee = NZSConnectionDesign.NomenclatureHSSMitredKnee;

namespace LanroNex.NZS3404_1997.Equations
{
    public class EqWeldEffectiveLengthCHS : EqEquation
    {
        /// <summary>
        /// ASI DG25 Sec. 3.11.5
        /// </summary>
        public static double Calc(double TimesFactor, double L_circ)
        {
            // Example: factor 1 and L_circ ≈ 399.84 give ≈ 2 399.0. A factor of 0.5 gives ≈ 1
            // 199.5.
            var Result = TimesFactor * (6 * L_circ);

            // Log
            if (IsLogginActive())
                WriteToLog(TimesFactor, L_circ, Result);

            return Result;
        }

        /// <summary>
        /// It passes 1 as the factor so the same WriteToLog handles this overload.
        /// </summary>
        public static double Calc(double L_circ)
        {
            var Result = (6 * L_circ);

            // Log
            if (IsLogginActive()) WriteToLog(1, L_circ, Result);

            return Result;
        }

        /// <summary>
        /// {6} = {7} * (6*{8}) = {7} * (6*{9}) = {5}{10}{5}
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_circ, double Result)
        {
            // The factor template puts the factor at index 7, so the input and the result shift to
            // 9 and 10.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both the input and the result are formatted as lengths.
                AddEquationToLog(@"{6} = {7} * (6*{8}) = {7} * (6*{9}) = {5}{10}{5}",
                             new string[]
                             {
                             "~*s~",
                             "~*S~",
                             "~Unit1~",
                             "~symbol~",
                             "~*I~",
                             "~*B~",
                             NomenclatureHSSMitredKnee.DisplayName(35), // 6
                             TimesFactor.ToSmartString(DataType.Unitless), // 7
                             NomenclatureHSSMitredKnee.DisplayName(36), // 8
                             L_circ.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 9
                             Result.ToSmartString(DataType.Length, "{2}[", "]{2}") // 10
                             },
                             "ASI DG25 Sec. 3.11.5",
                             EQuationPriority.Low
                             );
            }
            else
            {
                // Without the factor, the input value sits at 8 and the result at 9.
                AddEquationToLog(@"{6} = 6*{7} = 6*{8} = {5}{9}{5}",
                                 new string[]
                                 {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureHSSMitredKnee.DisplayName(35), // 6
                                 NomenclatureHSSMitredKnee.DisplayName(36), // 7
                                 L_circ.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 8
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}") // 9
                                 },
                                 "ASI DG25 Sec. 3.11.5",
                                 EQuationPriority.Low
                                 );
            }
        }
    }
}
