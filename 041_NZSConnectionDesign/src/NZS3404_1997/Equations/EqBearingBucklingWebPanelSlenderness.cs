/*
 * Computes the ratio 2.5*d_1/t_wc, optionally scaled by a TimesFactor, and logs it as
 * LambdaLTW_max under Cl. 5.13.4 at low priority when logging is active. The result is
 * dimensionless, so it is logged with plain ToSmartString. d_1 and t_wc are formatted as lengths.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBearingBucklingWebPanelSlenderness : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks the template; the factored one shows the factor as {7} ahead
        /// of both the symbolic and the numeric ratio.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double t_wc, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (2.5*{8}/{9}) = {7} * (2.5*{10}/{11}) = {5}{12}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.LambdaLTW_max),
                    TimesFactor.ToSmartString(),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_1),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_wc),
                    d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString()
                }, "Cl. 5.13.4", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 2.5*{7}/{8} = 2.5*{9}/{10} = {5}{11}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.LambdaLTW_max),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_1),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_wc),
                    d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString()
                }, "Cl. 5.13.4", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d_1, double t_wc)
        {
            // Example: d_1 400 and t_wc 10 give 2.5*400/10 = 100. Under double division a t_wc of
            // zero yields infinity, or NaN if d_1 is also zero, rather than an exception.
            double rr_Mid = TimesFactor * (2.5 * d_1/ t_wc);
            if (IsLogginActive()) { WriteToLog(TimesFactor, d_1, t_wc, rr_Mid); }
            return rr_Mid;
        }
        public static double Calc(double d_1, double t_wc)
        {
            // Unscaled ratio; logs with a factor of 1.
            double rr_Mid = 2.5 * d_1 / t_wc;
            if (IsLogginActive()) { WriteToLog(1, d_1, t_wc, rr_Mid); }
            return rr_Mid;
        }
    }
}
