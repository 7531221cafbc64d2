/*
 * Computes a unitless ratio with only the S_1 offset: (L - depth_c) / (L - depth_c - 2*S_1). It
 * can scale the ratio by a factor and logs it at low priority under FEMA-350 Eq. 3-46. It takes
 * one fewer distance than the other two ratio equations, so its WriteToLog signature is shorter as
 * well.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqRatioToTransferMomentLTF2 : EqEquation
    {
        /// <summary>
        /// The argument array ends after S_1 and the result, so the result sits at slot 14 in the
        /// factored template and at slot 13 in the plain one.
        /// </summary>
        static void WriteToLog(Double TimesFactor, Double L, Double depth_c, Double S_1, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/({8} - {9} - 2*{10})) = {7} * (({11} - {12})/({11} - {12} - 2*{13})) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(406), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(182),
                    EquationNomenclatureAISC360.DisplayName(662),
                    L.ToSmartString(DataType.Distance, "{2}[", "]{2}"), depth_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    S_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString() }, "FEMA-350 Eq. 3-46", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8})/({7} - {8} - 2*{9}) = ({10} - {11})/({10} - {11} - 2*{12}) = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(406), 
                    EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(182),
                    EquationNomenclatureAISC360.DisplayName(662),
                    L.ToSmartString(DataType.Distance, "{2}[", "]{2}"), depth_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    S_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString() }, "FEMA-350 Eq. 3-46", EQuationPriority.Low);
            }
        }

        public static Double Calc(Double TimesFactor, Double L, Double depth_c, Double S_1)
        {
            // For example, L 300, depth_c 14 and S_1 5 give 286 / 276 = 1.036. When L - depth_c
            // equals 2*S_1, the division yields infinity, and a larger S_1 makes the ratio
            // negative.
            Double Result = TimesFactor * ((L - depth_c) / (L - depth_c - 2 * S_1));
            if (IsLogginActive()) WriteToLog(TimesFactor, L, depth_c, S_1, Result);
            return Result;
        }

        public static Double Calc(Double L, Double depth_c, Double S_1)
        {
            // Same expression without the factor. The log receives 1 as the factor.
            Double Result = (L - depth_c) / (L - depth_c - 2 * S_1);
            if (IsLogginActive()) WriteToLog(1, L, depth_c, S_1, Result);
            return Result;
        }
    }
}
