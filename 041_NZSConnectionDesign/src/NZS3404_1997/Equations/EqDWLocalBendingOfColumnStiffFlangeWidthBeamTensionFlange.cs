/*
 * Computes 0.90 × 6.25 × t_fc² × f_ycf × c_t, optionally scaled by a times factor. When logging is
 * active, it records the formula twice, first with symbol names and then with the input values.
 * Both public Calc overloads compute the value themselves and pass it to the shared private
 * WriteToLog. WriteToLog only formats what it is given and never recomputes it.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqDWLocalBendingOfColumnStiffFlangeWidthBeamTensionFlange : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_fc, double f_ycf, double c_t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.90*6.25*{8}{1}2{1}*{9}*{10}) = {7} * (0.90*6.25*{11}{1}2{1}*{12}*{13}) = {5}{14}{5}"
                , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.M_c),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.t_fc),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.f_ycf),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.c_t),
                    t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_ycf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    c_t.ToSmartString(DataType.Unitless),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}
                , "ASI DG11 p. 22", EQuationPriority.Low);
            }
            else
            {
                // This template has no factor, so every placeholder index after {6} is one lower
                // than in the branch above.
                AddEquationToLog("{6} = 0.90*6.25*{7}{1}2{1}*{8}*{9} = 0.90*6.25*{10}{1}2{1}*{11}*{12} = {5}{13}{5}"
                    , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.M_c),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.t_fc),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.f_ycf),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.c_t),
                    t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_ycf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    c_t.ToSmartString(DataType.Unitless),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}
                , "ASI DG11 p. 22", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double t_fc, double f_ycf, double c_t)
        {
            // 5.625 is 0.90*6.25 folded into one constant, matching the log text. Example: t_fc =
            // 20, f_ycf = 300, c_t = 1 and factor 1.5 give 1.5 * 5.625 * 400 * 300 * 1 =
            // 1,012,500.
            double Result = TimesFactor * (5.625 * Pow(t_fc, 2) * f_ycf * c_t);

            if(IsLogginActive()) WriteToLog(TimesFactor, t_fc, f_ycf, c_t, Result);

            return Result;
        }
        public static double Calc(double t_fc, double f_ycf, double c_t)
        {
            double Result = 5.625 * Pow(t_fc, 2) * f_ycf * c_t;

            // Passes 1 as the factor. MustApplyTimesFactor alone decides whether that produces the
            // factor-free log layout.
            if (IsLogginActive()) WriteToLog(1, t_fc, f_ycf, c_t, Result);

            return Result;
        }
    }
}
