/*
 * Computes 0.25 × t_web × d_w², optionally scaled by a times factor, and logs the step when
 * logging is active. This expression is the plastic modulus of a solid rectangle of width t_web
 * and depth d_w. The two Calc overloads differ only in whether a factor is applied. Each passes
 * its result to the private WriteToLog, which formats t_web and d_w as lengths and the result as a
 * section modulus.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqDoubleWebCopedBeam_S : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_web, double d_w, double Result)
        {
            // Only the factor branch adds the factor to the text. Both branches list t_web before
            // d_w, in the same order as the Calc parameters, and the placeholder indices shift by
            // one between them.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.25*{8}*{9}{1}2{1}) = {7} * (0.25*{10}*{11}{1}2{1}) = {5}{12}{5}"
                , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.S),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_w),
                    t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")}
                , "ASI Handbook 1 Sec. 6.6");
            }
            else
            {
                AddEquationToLog("{6} = 0.25*{7}*{8}{1}2{1} = 0.25*{9}*{10}{1}2{1} = {5}{11}{5}"
                , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.S),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_w),
                    t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")}
                , "ASI Handbook 1 Sec. 6.6");
            }
        }
        public static double Calc(double TimesFactor, double t_web, double d_w)
        {
            // Example: t_web = 8 and d_w = 200 give 0.25 * 8 * 40,000 = 80,000. Because d_w enters
            // squared, doubling it quadruples the result, while doubling t_web only doubles it.
            double Result = TimesFactor * (0.25 * t_web * Pow(d_w, 2));

            if(IsLogginActive()) WriteToLog(TimesFactor, t_web, d_w, Result);

            return Result;
        }
        public static double Calc(double t_web, double d_w)
        {
            double Result = 0.25 * t_web * Pow(d_w, 2);

            // Passes 1 as the factor, leaving the choice of log layout to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, t_web, d_w, Result);

            return Result;
        }
    }
}
