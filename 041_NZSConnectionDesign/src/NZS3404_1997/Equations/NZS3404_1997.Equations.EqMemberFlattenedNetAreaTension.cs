/*
 * Computes a net area as the gross area minus 2 × n_g × d_h × t and can log the working. Each
 * deduction is hole diameter times thickness, counted twice for every n_g. Both Calc overloads
 * evaluate the expression and then call WriteToLog only when IsLogginActive is true, so the log
 * shows the value being returned. The overload without a factor logs with 1.
 */
using globals = Bentley.Structural.Units.GlobalUnitSystem;
using NZSConnectionDesign.NZS3404_1997;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;



namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberFlattenedNetAreaTension: EqEquation
    {
        /// <summary>
        /// A_g and the result are formatted as areas, d_h and t as lengths and n_g as a plain
        /// decimal. MustApplyTimesFactor picks whether the factor appears.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_g, double n_g, double d_h, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 is A_n and 7 the factor. Indices 8 to 11 are the symbols A_g, n_g, d_h
                // and t, 12 to 15 their values and 16 the result.
                AddEquationToLog(
                                 "{6} = {7} * ({8} - 2*{9}*{10}*{11}) = {7} * ({12} - 2*{13}*{14}*{15}) = {5}{16}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.A_n),
                                              TimesFactor.ToSmartString(DataType.Decimal),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.A_g),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.n_g),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.t),
                                              A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                              n_g.ToSmartString(DataType.Decimal),
                                              d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},"ASI DG21 Sec. 3.11, 4.11, 5.11", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor entry, the symbols shift to 7 to 10, the values to 11 to 14
                // and the result to 15.
                AddEquationToLog(
                                 "{6} = {7} - 2*{8}*{9}*{10} = {11} - 2*{12}*{13}*{14} = {5}{15}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.A_n),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.A_g),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.n_g),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.t),
                                              A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                              n_g.ToSmartString(DataType.Decimal),
                                              d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},"ASI DG21 Sec. 3.11, 4.11, 5.11", EQuationPriority.Medium);
            }

        }
        public static double Calc(double TimesFactor, double A_g, double n_g, double d_h, double t)
        {
            // A_g must be in the square of the unit used for d_h and t. For example, A_g 2000 mm²,
            // n_g 2, d_h 22 mm and t 6 mm deduct 2 × 2 × 22 × 6 = 528 mm², leaving 1472 mm². An
            // n_g of zero returns A_g unchanged. The result is not clamped, so large deductions
            // give a negative area. The factor scales the net area, not the deduction alone.
            double Result = TimesFactor * (A_g - 2 * n_g * d_h * t);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_g, n_g, d_h, t, Result);
            return Result;
        }
        public static double Calc(double A_g, double n_g, double d_h, double t)
        {
            double Result = A_g - 2 * n_g * d_h * t;
            if (IsLogginActive()) WriteToLog(1, A_g, n_g, d_h, t, Result);
            return Result;
        }
    }
}
