/*
 * Computes a unitless ratio: the span less the column depth, divided by that same length less
 * twice the sum of S_1 and S_3. It can scale the ratio by a factor and logs it at low priority
 * under FEMA-350 Eq. 3-48. The result is formatted with no data type, so it prints without units.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqRatioToTransferMoment : EqEquation
    {
        /// <summary>
        /// The symbols for L and depth_c (slots 8 and 9, or 7 and 8 without the factor) appear
        /// twice in each half of the template, once in the numerator and once in the denominator.
        /// Their values are repeated the same way.
        /// </summary>
        static void WriteToLog(Double TimesFactor, Double L, Double depth_c, Double S_1, Double S_3, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/({8} - {9} - 2*({10} + {11}))) = " +
                "{7} * (({12} - {13})/({12} - {13} - 2*({14} + {15}))) = {5}{16}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(407), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(182),
                    EquationNomenclatureAISC360.DisplayName(662), EquationNomenclatureAISC360.DisplayName(663),
                    L.ToSmartString(DataType.Distance, "{2}[", "]{2}"), depth_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    S_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"), 
                    S_3.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString() }, "FEMA-350 Eq. 3-48", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8})/({7} - {8} - 2*({9} + {10})) = " +
                "({11} - {12})/({11} - {12} - 2*({13} + {14})) = {5}{15}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(407),
                    EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(182),
                    EquationNomenclatureAISC360.DisplayName(662), EquationNomenclatureAISC360.DisplayName(663),
                    L.ToSmartString(DataType.Distance, "{2}[", "]{2}"), depth_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    S_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    S_3.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString() }, "FEMA-350 Eq. 3-48", EQuationPriority.Low);
            }
        }

        public static Double Calc(Double TimesFactor, Double L, Double depth_c, Double S_1, Double S_3)
        {
            // For example, L 300, depth_c 14, S_1 5 and S_3 10 give 286 / (286 - 30) = 1.117. When
            // L - depth_c equals 2*(S_1 + S_3), the denominator is zero and the result is
            // infinity. When the offsets are larger than that, the ratio turns negative. Neither
            // case is checked.
            Double Result = TimesFactor * ((L - depth_c) / (L - depth_c - 2 * (S_1 + S_3)));
            if (IsLogginActive()) WriteToLog(TimesFactor, L, depth_c, S_1, S_3, Result);
            return Result;
        }

        public static Double Calc(Double L, Double depth_c, Double S_1, Double S_3)
        {
            // Same expression without the factor. The log receives 1 as the factor.
            Double Result = (L - depth_c) / (L - depth_c - 2 * (S_1 + S_3));
            if (IsLogginActive()) WriteToLog(1, L, depth_c, S_1, S_3, Result);
            return Result;
        }
    }
}
