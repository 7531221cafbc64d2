/*
 * Computes a gusset weld stress per unit length as V_gus / (2 × L_w), optionally times a
 * multiplier. The working is logged under "ASI DG22 Sec. 4.11" at medium priority. Both Calc
 * overloads compute the value first and then call WriteToLog only when IsLogginActive() is true.
 * The factorless overload passes 1. WriteToLog looks up display names in NomenclatureMembers and
 * formats V_gus as force, L_w as length and the result as force per length.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign;

namespace LanroNex.NZS3404_1997.Equations
{
    public class EqWeldGroupGussetStress_vy : EqEquation
    {
        /// <summary>
        /// ASI DG22 Sec. 4.11 Stresses in Welds-Gusset to HSS Chord
        /// v_gus = V_gus / (2Lw)
        /// </summary>
        public static double Calc(double TimesFactor, double V_gus, double L_w)
        {
            // The 2 in the divisor doubles the weld length. Example: factor 1, V_gus 100 000 and
            // L_w 250 give 100 000 / 500 = 200. With L_w at 0, double division yields infinity or
            // NaN without an exception.
            var Result = TimesFactor * (V_gus / (2 * L_w));

            // Log
            if (IsLogginActive())
                WriteToLog(TimesFactor, V_gus, L_w, Result);

            return Result;
        }

        /// <summary>
        /// This is the same formula with no multiplier, and it logs with 1 as the factor.
        /// </summary>
        public static double Calc(double V_gus, double L_w)
        {
            var Result = (V_gus / (2 * L_w));

            // Log
            if (IsLogginActive()) WriteToLog(1, V_gus, L_w, Result);

            return Result;
        }

        /// <summary>
        /// {6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_gus, double L_w, double Result)
        {
            // The factor branch wraps the expression as {7} * (...). This pushes the value indices
            // to 10–12.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entries 6, 8 and 9 are display names and 7 is the formatted factor. Entries
                // 10–12 are the shear, the length and the result.
                AddEquationToLog(@"{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}",
                              new string[]
                              {
                              "~*s~",
                              "~*S~",
                              "~Unit1~",
                              "~symbol~",
                              "~*I~",
                              "~*B~",
                              NomenclatureMembers.DisplayName(353), // 6
                              TimesFactor.ToSmartString(DataType.Unitless), // 7
                              NomenclatureMembers.DisplayName(339), // 8
                              NomenclatureMembers.DisplayName(167), // 9
                              V_gus.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 10
                              L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 11
                              Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") // 12
                              },
                              "ASI DG22 Sec. 4.11",
                              EQuationPriority.Medium
                    );
            }
            else
            {
                // With no factor slot, the values are at 9–11. The 2 in the template is literal
                // and must match the code's divisor.
                AddEquationToLog(@"{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}",
                                 new string[]
                                 {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureMembers.DisplayName(353), // 6
                                 NomenclatureMembers.DisplayName(339), // 7
                                 NomenclatureMembers.DisplayName(167), // 8
                                 V_gus.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 9
                                 L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                                 Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") // 11
                                 },
                                 "ASI DG22 Sec. 4.11",
                                 EQuationPriority.Medium
                                 );

            }
        }
    }
}
