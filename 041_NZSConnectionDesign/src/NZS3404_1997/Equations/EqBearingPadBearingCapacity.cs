/*
 * Computes a capacity as phi*(1.25*f_ybbp*t_bbp*b_bbp), optionally multiplied by a TimesFactor,
 * and logs it under Cl. 5.13.3 with high priority when logging is active. The stress, the two
 * lengths and the force result are each formatted with their data type, so units appear in the
 * log. Both overloads compute first and pass the same result to WriteToLog.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBearingPadBearingCapacity : EqEquation
    {
        /// <summary>
        /// The result symbol is PhiBsb and phi is shown as PhiBss. The 1.25 coefficient is written
        /// literally into both templates, so a change to it in Calc also needs both strings edited.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_ybbp, double t_bbp, double b_bbp, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Factored template: the TimesFactor fills {7} and wraps the whole phi term in
                // parentheses.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*(1.25*{9}*{10}*{11})) = {7} * ({12}*(1.25*{13}*{14}*{15})) = {5}{16}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.PhiBsb),
                    TimesFactor.ToSmartString(),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.PhiBss),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.F_YBP),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_bbp),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.b_bbp),
                    phi.ToSmartString(),
                    f_ybbp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_bbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_bbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "Cl. 5.13.3", EQuationPriority.High);
            }
            else
            {
                // Plain template: placeholder indices shift down by one after {6}, with symbols at
                // {7} to {10} and values at {11} to {15}.
                EqEquation.AddEquationToLog("{6} = {7}*(1.25*{8}*{9}*{10}) = {11}*(1.25*{12}*{13}*{14}) = {5}{15}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.PhiBsb),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.PhiBss),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.F_YBP),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_bbp),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.b_bbp),
                    phi.ToSmartString(),
                    f_ybbp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_bbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_bbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "Cl. 5.13.3", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double phi, double f_ybbp, double t_bbp, double b_bbp)
        {
            // Example: phi 0.9, f_ybbp 250, t_bbp 20 and b_bbp 100 give 0.9*1.25*250*20*100 =
            // 562500.
            double rr_Mid = TimesFactor * (phi * (1.25 * f_ybbp * t_bbp * b_bbp));
            if (IsLogginActive()) { WriteToLog(TimesFactor, phi, f_ybbp, t_bbp, b_bbp, rr_Mid); }
            return rr_Mid;
        }
        public static double Calc(double phi, double f_ybbp, double t_bbp, double b_bbp)
        {
            // Unscaled form; 1 is passed as the logged factor.
            double rr_Mid = phi * (1.25 * f_ybbp * t_bbp * b_bbp);
            if (IsLogginActive()) { WriteToLog(1, phi, f_ybbp, t_bbp, b_bbp, rr_Mid); }
            return rr_Mid;
        }
    }
}
