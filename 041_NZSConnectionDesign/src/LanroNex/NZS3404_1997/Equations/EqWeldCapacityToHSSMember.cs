/*
 * Computes a welded connection strength as L_w × phi_v_w, a weld length times a capacity per
 * length, optionally scaled. The working is logged with the "ASI DG25 Sec. 4.11.7" label at high
 * priority. Both overloads compute the value and call WriteToLog only when IsLogginActive() is
 * true. The factorless overload passes 1. WriteToLog chooses between two templates via
 * MustApplyTimesFactor, and its display names come from NomenclatureTubular.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign;

namespace LanroNex.NZS3404_1997.Equations
{
    public class EqWeldCapacityToHSSMember : EqEquation
    {
        /// <summary>
        /// Nominal welded connection strength for HSS chords
        /// </summary>
        public static double Calc(double TimesFactor, double L_w, double phi_v_w)
        {
            // Example: factor 1, L_w 400 and phi_v_w 1 200 give 480 000. The multiplication order
            // does not change the value, but the log shows L_w first to match the templates.
            var Result = TimesFactor * (L_w * phi_v_w);

            // Log
            if (IsLogginActive())
                WriteToLog(TimesFactor, L_w, phi_v_w, Result);

            return Result;
        }

        /// <summary>
        /// It passes 1 as the factor to reuse the same logging routine.
        /// </summary>
        public static double Calc(double L_w, double phi_v_w)
        {
            var Result = (L_w * phi_v_w);

            // Log
            if (IsLogginActive()) WriteToLog(1, L_w, phi_v_w, Result);

            return Result;
        }

        /// <summary>
        /// {6} = {7}*({8}) = {9}*({10}) = {5}{11}{5}
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_w, double phi_v_w, double Result)
        {
            // The factor template adds position 7 for the factor, so the inputs and the result
            // move to indices 10–12.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entries 6, 8 and 9 are display names and 7 is the formatted factor. The
                // remaining entries are the length, the force per length and the resulting force.
                AddEquationToLog(@"{6} = {7} * ({8}*({9})) = {7} * ({10}*({11})) = {5}{12}{5}",
                             new string[]
                             {
                             "~*s~",
                             "~*S~",
                             "~Unit1~",
                             "~symbol~",
                             "~*I~",
                             "~*B~",
                             NomenclatureTubular.DisplayName(146), // 6
                             TimesFactor.ToSmartString(DataType.Unitless), // 7
                             NomenclatureTubular.DisplayName(120), // 8
                             NomenclatureTubular.DisplayName(160), // 9
                             L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                             phi_v_w.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), // 11
                             Result.ToSmartString(DataType.Force, "{2}[", "]{2}") // 12
                             },
                             "ASI DG25 Sec. 4.11.7",
                             EQuationPriority.High
                             );
            }
            else
            {
                // Without the factor, the value slots are 9–11. Any change to this template needs
                // the same renumbering in the array.
                AddEquationToLog(@"{6} = {7}*({8}) = {9}*({10}) = {5}{11}{5}",
                                 new string[]
                                 {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureTubular.DisplayName(146), // 6
                                 NomenclatureTubular.DisplayName(120), // 7
                                 NomenclatureTubular.DisplayName(160), // 8
                                 L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 9
                                 phi_v_w.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), // 10
                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}") // 11
                                 },
                                 "ASI DG25 Sec. 4.11.7",
                                 EQuationPriority.High
                                 );
            }
        }
    }
}
