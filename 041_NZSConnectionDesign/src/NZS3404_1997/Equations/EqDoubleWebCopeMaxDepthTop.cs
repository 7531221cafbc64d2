/*
 * Computes 0.2 times a depth d, optionally multiplied by a times factor, and logs the step when
 * logging is active. The arithmetic is the same as the bottom-cope equation, but the result is
 * logged under the d_b_cope_t symbol. Both Calc overloads compute the value and pass it to the
 * private WriteToLog, which formats d and the result as lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqDoubleWebCopeMaxDepthTop : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            // The factor branch puts 0.2*d in parentheses behind the factor, so the logged text
            // mirrors the order of arithmetic in Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.2*{8}) = {7} * (0.2*{9}) = {5}{10}{5}"
                    , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_b_cope_t),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}
                    , "ASI DG3, ASI DG4, ASI DG5 Sec. 10.9");
            }
            else
            {
                AddEquationToLog("{6} = 0.2*{7} = 0.2*{8} = {5}{9}{5}"
                , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_b_cope_t),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}
                , "ASI DG3, ASI DG4, ASI DG5 Sec. 10.9");
            }
        }
        public static double Calc(double TimesFactor, double d)
        {
            // The result is linear in d and the factor. For example, d = 500 with factor 1 gives
            // 100, and with factor 2 gives 200. A zero or negative d is not rejected.
            double Result = TimesFactor * (0.2 * d);

            if(IsLogginActive()) WriteToLog(TimesFactor, d, Result);

            return Result;
        }
        public static double Calc(double d)
        {
            double Result = 0.2 * d;

            // Passes 1 as the factor, leaving the choice of log layout to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, d, Result);

            return Result;
        }
    }
}
