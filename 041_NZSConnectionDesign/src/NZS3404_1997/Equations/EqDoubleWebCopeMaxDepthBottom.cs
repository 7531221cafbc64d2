/*
 * Computes 0.2 times a depth d, optionally multiplied by a times factor, and logs the step when
 * logging is active. Both Calc overloads compute the result and pass it to the private WriteToLog.
 * WriteToLog picks a layout with or without the factor, formats d and the result as lengths, and
 * logs them under the d_b_cope_b symbol.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqDoubleWebCopeMaxDepthBottom : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            // The factor branch puts 0.2*d in parentheses behind the factor, so the logged text
            // mirrors the order of arithmetic in Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.2*{8}) = {7} * (0.2*{9}) = {5}{10}{5}"
                    , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_b_cope_b),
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
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_b_cope_b),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}
                , "ASI DG3, ASI DG4, ASI DG5 Sec. 10.9");
            }
        }
        public static double Calc(double TimesFactor, double d)
        {
            // The result is linear in both d and the factor. For example, d = 400 with factor 1
            // gives 80, and with factor 1.5 gives 120. A zero or negative d passes through with no
            // check.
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
