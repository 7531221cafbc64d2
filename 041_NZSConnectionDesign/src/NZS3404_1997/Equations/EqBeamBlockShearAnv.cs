/*
 * Derives a net shear area by deducting bolt holes from a gross shear area: A_gv - (n_p -
 * 0.5)*d_h*t_web, with an optional TimesFactor multiplier. A_gv arrives as an input already worked
 * out elsewhere, and it is logged under the A_gv name, the symbol that EqBeamBlockShearAgv
 * computes. Each Calc overload returns the value and, only when IsLogginActive() is true, records
 * it via WriteToLog. WriteToLog uses MustApplyTimesFactor to choose between a factored and a plain
 * template.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBeamBlockShearAnv : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_gv, double n_p, double d_h, double t_web, double Result)
        {
            // The factored template wraps the whole expression in the factor and repeats it at
            // slot {7}. Its later slots therefore run one higher than those of the plain template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // A_gv is formatted with DataType.Result like the output, not as a Distance like
                // d_h and t_web.
                AddEquationToLog("{6} = {7} * ({8} - ({9} - 0.5)*{10}*{11}) = {7} * ({12} - ({13} - 0.5)*{14}*{15}) = {5}{16}{5}",
                new string[] {
                    "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.A_nv),
                        TimesFactor.ToSmartString(),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.A_gv),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.n_p),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                        A_gv.ToSmartString(DataType.Result),
                        n_p.ToSmartString(DataType.Integer),
                        d_h.ToSmartString(DataType.Distance),
                        t_web.ToSmartString(DataType.Distance),
                        Result.ToSmartString(DataType.Result)},
                    "ASI DG3 Sec. 10.6",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} - ({8} - 0.5)*{9}*{10} = {11} - ({12} - 0.5)*{13}*{14} = {5}{15}{5}",
                    new string[] {
                    "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.A_nv),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.A_gv),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.n_p),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                        A_gv.ToSmartString(DataType.Result),
                        n_p.ToSmartString(DataType.Integer),
                        d_h.ToSmartString(DataType.Distance),
                        t_web.ToSmartString(DataType.Distance),
                        Result.ToSmartString(DataType.Result)},
                        "ASI DG3 Sec. 10.6",
                        EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double A_gv, double n_p, double d_h, double t_web)
        {
            // The factor multiplies the whole net area, not just the deduction. Example: A_gv =
            // 1440, n_p = 3, d_h = 22 and t_web = 8 give 1440 - 2.5*22*8 = 1000.
            var Result = TimesFactor * (A_gv - (n_p - 0.5) * d_h * t_web);
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_gv, n_p, d_h, t_web, Result);
            return Result;
        }
        public static double Calc(double A_gv, double n_p, double d_h, double t_web)
        {
            // The deduction counts half a hole fewer than n_p; with n_p = 1 only half a hole,
            // 0.5*22*8 = 88, is removed. Large holes or many bolts can push the result below zero,
            // and it is not clamped.
            var Result = A_gv - (n_p - 0.5)*d_h*t_web;
            if (IsLogginActive())
                WriteToLog(1.0, A_gv, n_p, d_h, t_web, Result);
            return Result;
        }
    }
}
