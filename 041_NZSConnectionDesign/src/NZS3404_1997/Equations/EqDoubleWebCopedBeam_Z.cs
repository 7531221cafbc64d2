/*
 * Computes t_web × d_w² / 6, the elastic modulus of a solid rectangle, optionally scaled by a
 * times factor, and logs it when logging is active. Each Calc overload computes its own result and
 * passes it to the private WriteToLog. WriteToLog only formats values that are already computed,
 * showing the inputs as lengths and the result as a section modulus.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqDoubleWebCopedBeam_Z : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_web, double d_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both templates write the division by 6 after the squared term, matching the
                // order of operations in Calc.
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/6) = {7} * ({10}*{11}{1}2{1}/6) = {5}{12}{5}"
                    , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.Z),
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
                AddEquationToLog("{6} = {7}*{8}{1}2{1}/6 = {9}*{10}{1}2{1}/6 = {5}{11}{5}"
                , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.Z),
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
            // Example: t_web = 8 and d_w = 200 give 8 * 40,000 / 6 ≈ 53,333. That is two thirds of
            // the 0.25 * t_web * d_w² value for the same inputs.
            double Result = TimesFactor * (t_web * Pow(d_w, 2) / 6);

            if(IsLogginActive()) WriteToLog(TimesFactor, t_web, d_w, Result);

            return Result;
        }
        public static double Calc(double t_web, double d_w)
        {
            // The literal 6 is an integer, but the left operand is already a double, so the
            // division does not truncate.
            double Result = t_web * Pow(d_w, 2) / 6;

            if (IsLogginActive()) WriteToLog(1, t_web, d_w, Result);

            return Result;
        }
    }
}
