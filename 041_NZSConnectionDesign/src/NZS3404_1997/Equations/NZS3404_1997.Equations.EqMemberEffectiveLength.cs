/*
 * Computes effective length as k_e × L and can record the working in the equation log. The result
 * is logged under the l_e symbol, which is the same one EqMemberCompressiveModifiedSlenderness
 * takes as input. Both Calc overloads compute first and call WriteToLog only when IsLogginActive
 * is true, and the overload without a factor logs with 1.
 */
using globals = Bentley.Structural.Units.GlobalUnitSystem;
using NZSConnectionDesign.NZS3404_1997;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;



namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberEffectiveLength: EqEquation
    {
        /// <summary>
        /// k_e is shown as a decimal, while L and the result are formatted as lengths with unit
        /// markers. MustApplyTimesFactor selects whether the factor leads the expression.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_e, double L, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 is l_e and 7 the factor. Indices 8 and 9 are the symbols k_e and L, 10
                // and 11 their values and 12 the result.
                AddEquationToLog(
                                 "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.l_e),
                                              TimesFactor.ToSmartString(DataType.Decimal),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.k_e),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.L),
                                              k_e.ToSmartString(DataType.Decimal),
                                              L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},"Cl. 6.3.3", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor entry, the symbols shift to 7 and 8, the values to 9 and 10
                // and the result to 11.
                AddEquationToLog(
                                 "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.l_e),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.k_e),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.L),
                                              k_e.ToSmartString(DataType.Decimal),
                                              L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},"Cl. 6.3.3", EQuationPriority.Medium);
            }

        }
        public static double Calc(double TimesFactor, double k_e, double L)
        {
            // L carries the global length unit and k_e is dimensionless, so the result stays in
            // L's unit. For example, k_e 0.85 and L 4000 mm give 3400 mm, and a factor of 2 gives
            // 6800 mm.
            double Result = TimesFactor * (k_e * L);
            if (IsLogginActive()) WriteToLog(TimesFactor, k_e, L, Result);
            return Result;
        }
        public static double Calc(double k_e, double L)
        {
            // A k_e of zero returns zero length. Negative values are not rejected.
            double Result = k_e * L;
            if (IsLogginActive()) WriteToLog(1, k_e, L, Result);
            return Result;
        }
    }
}
