/*
 * Computes phi times the smaller of f_yjbp*b_jbp*t_jbp and 0.5*f_yjbp*d_jbp*b_jbp, optionally
 * scaled by a TimesFactor. When logging is active, it logs the result with high priority against
 * ASI DG6 Part D Sec. D6. Because f_yjbp and b_jbp appear in both terms, the choice between them
 * comes down to comparing t_jbp with 0.5*d_jbp. MathEx, from the MathExtensions using, supplies
 * the comparison.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBearingPadCompressionShearCapacity : EqEquation
    {
        /// <summary>
        /// Parameters run phi, f_yjbp, b_jbp, t_jbp, d_jbp, the same order both Calc overloads pass
        /// them. Each template reuses the yield-stress and width placeholders inside both min
        /// terms.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yjbp, double b_jbp, double t_jbp, double d_jbp, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template, {9} and {14} (yield stress) and {10} and {15} (width)
                // each appear twice, once in each term of min.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*min({9}*{10}*{11}, 0.5*{9}*{12}*{10})) = {7} * ({13}*min({14}*{15}*{16}, 0.5*{14}*{17}*{15})) = {5}{18}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.PhiBsj),
                    TimesFactor.ToSmartString(),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.PhiBss),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.F_YJBP),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.b_jbp),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_jbp),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_jbp),
                    phi.ToSmartString(),
                    f_yjbp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    b_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "ASI DG6 Part D Sec. D6", EQuationPriority.High);
            }
            else
            {
                // Plain template: same layout, with indices shifted down by one after {6}.
                EqEquation.AddEquationToLog("{6} = {7}*min({8}*{9}*{10}, 0.5*{8}*{11}*{9}) = {12}*min({13}*{14}*{15}, 0.5*{13}*{16}*{14}) = {5}{17}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.PhiBsj),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.PhiBss),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.F_YJBP),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.b_jbp),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_jbp),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_jbp),
                    phi.ToSmartString(),
                    f_yjbp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    b_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "ASI DG6 Part D Sec. D6", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double phi, double f_yjbp, double b_jbp, double t_jbp, double d_jbp)
        {
            // Example: f_yjbp 250, b_jbp 100, t_jbp 20 and d_jbp 30 give terms 500000 and 375000.
            // The second governs because 0.5*30 is less than 20, so with phi 0.9 the result is
            // 337500. When the two terms are equal, either gives the same value.
            double rr_Mid = TimesFactor * (phi * MathEx.Min(f_yjbp * b_jbp * t_jbp, 0.5 * f_yjbp * d_jbp * b_jbp));
            if (IsLogginActive()) { WriteToLog(TimesFactor, phi, f_yjbp, b_jbp, t_jbp, d_jbp, rr_Mid); }
            return rr_Mid;
        }
        public static double Calc(double phi, double f_yjbp, double b_jbp, double t_jbp, double d_jbp)
        {
            // Unscaled form; the log receives a factor of 1.
            double rr_Mid = phi * MathEx.Min(f_yjbp * b_jbp * t_jbp, 0.5 * f_yjbp * d_jbp * b_jbp);
            if (IsLogginActive()) { WriteToLog(1, phi, f_yjbp, b_jbp, t_jbp, d_jbp, rr_Mid); }
            return rr_Mid;
        }
    }
}
