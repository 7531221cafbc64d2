/*
 * Computes the same kind of unitless ratio as EqRatioToTransferMoment, but here only S_1 is
 * doubled in the denominator: (L - depth_c) / (L - depth_c - (2*S_1 + S_3)). It can scale the
 * ratio by a factor and logs it at low priority under FEMA-350 Eq. 3-44 while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqRatioToTransferMomentLTF1 : EqEquation
    {
        /// <summary>
        /// The template puts the parentheses around 2*S_1 + S_3 exactly as the code does. A change
        /// to the grouping in Calc must be mirrored here, or the log will disagree with the value.
        /// </summary>
        static void WriteToLog(Double TimesFactor, Double L, Double depth_c, Double S_1, Double S_3, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/({8} - {9} - (2*{10} + {11}))) = " +
                    "{7} * (({12} - {13})/({12} - {13} - (2*{14} + {15}))) = {5}{16}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(402), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(182),
                    EquationNomenclatureAISC360.DisplayName(662), EquationNomenclatureAISC360.DisplayName(663),
                    L.ToSmartString(DataType.Distance, "{2}[", "]{2}"), depth_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    S_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"), S_3.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString() }, "FEMA-350 Eq. 3-44", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8})/({7} - {8} - (2*{9} + {10})) = " +
                    "({11} - {12})/({11} - {12} - (2*{13} + {14})) = {5}{15}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(402), 
                    EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(182),
                    EquationNomenclatureAISC360.DisplayName(662), EquationNomenclatureAISC360.DisplayName(663),
                    L.ToSmartString(DataType.Distance, "{2}[", "]{2}"), depth_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    S_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    S_3.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString() }, "FEMA-350 Eq. 3-44", EQuationPriority.Low);
            }
        }

        public static Double Calc(Double TimesFactor, Double L, Double depth_c, Double S_1, Double S_3)
        {
            // For example, L 300, depth_c 14, S_1 5 and S_3 10 give 286 / (286 - 20) = 1.075,
            // which is smaller than the 1.117 from EqRatioToTransferMoment for the same inputs. A
            // zero denominator gives infinity and is not checked.
            Double Result = TimesFactor * ((L - depth_c) / (L - depth_c - (2 * S_1 + S_3)));
            if (IsLogginActive()) WriteToLog(TimesFactor, L, depth_c, S_1, S_3, Result);
            return Result;
        }

        public static Double Calc(Double L, Double depth_c, Double S_1, Double S_3)
        {
            // Same as the factored form with the factor omitted. The log receives 1 as the factor.
            Double Result = (L - depth_c) / (L - depth_c - (2 * S_1 + S_3));
            if (IsLogginActive()) WriteToLog(1, L, depth_c, S_1, S_3, Result);
            return Result;
        }
    }
}
