/*
 * Adds the moment from a shear acting over a distance to a base moment, can scale the sum by a
 * factor, and logs the working under AISC 358 Eq. 5.8-6 while logging is active. The two Calc
 * overloads differ only in whether a factor multiplies the sum. The unfactored overload logs with
 * a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqProbableMaximumMomentAtFaceColumn : EqEquation
    {
        /// <summary>
        /// In the factored template, slot 7 (the factor) appears twice: once in the symbolic half
        /// and once in the numeric half. Slots 11 to 14 must stay in the same order as the values
        /// in the array, or the printed numbers will sit under the wrong symbols.
        /// </summary>
        static void WriteToLog(Double TimesFactor, Double M_pr, Double V_RBS, Double S_h, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}*{10}) = {7} * ({11} + {12}*{13}) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(443),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(459),
                    EquationNomenclatureAISC360.DisplayName(768),
                    EquationNomenclatureAISC360.DisplayName(667),
                    M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), V_RBS.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    S_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    "AISC 358 Eq. 5.8-6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8}*{9} = {10} + {11}*{12} = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(443),
                    EquationNomenclatureAISC360.DisplayName(459),
                    EquationNomenclatureAISC360.DisplayName(768),
                    EquationNomenclatureAISC360.DisplayName(667),
                    M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), V_RBS.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    S_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    "AISC 358 Eq. 5.8-6", EQuationPriority.High);
            }
        }

        public static Double Calc(Double TimesFactor, Double M_pr, Double V_RBS, Double S_h)
        {
            // The factor multiplies the whole sum, not only M_pr. For example, M_pr 10000, V_RBS
            // 50 and S_h 12 give 10000 + 600 = 10600, and a factor of 1.1 gives 11660.
            Double Result = TimesFactor * (M_pr + V_RBS * S_h);
            if (IsLogginActive()) WriteToLog(TimesFactor, M_pr, V_RBS, S_h, Result);
            return Result;
        }

        public static Double Calc(Double M_pr, Double V_RBS, Double S_h)
        {
            // Multiplication binds before addition, so only V_RBS and S_h are multiplied together.
            Double Result = M_pr + V_RBS * S_h;
            if (IsLogginActive()) WriteToLog(1, M_pr, V_RBS, S_h, Result);
            return Result;
        }
    }
}
