/*
 * Computes e_Top as d_bs + t_w, optionally multiplied by a TimesFactor, and logs it at low
 * priority with an empty clause reference when logging is active. The inputs and the result are
 * all formatted as lengths. Each overload adds first and passes the sum to WriteToLog.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBearingPadEndPlateMaximumDistanceFromBottomFlangeToTop : EqEquation
    {
        /// <summary>
        /// Writes the equation with the symbols e_Top, d_bs and t_w. The reference string is empty
        /// in both branches.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_bs, double t_w, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.e_Top),
                    TimesFactor.ToSmartString(),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_bs),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_w),
                    d_bs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
            }
            else
            {
                // Plain template: symbols at {7} and {8}, values at {9} and {10}, result at {11}.
                EqEquation.AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.e_Top),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_bs),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_w),
                    d_bs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d_bs, double t_w)
        {
            // Example: d_bs 300 and t_w 10 give 310. A TimesFactor of 2 applies to the whole sum,
            // giving 620, not 600 + 10.
            double rr_Mid = TimesFactor * (d_bs + t_w);
            if (IsLogginActive()) { WriteToLog(TimesFactor, d_bs, t_w, rr_Mid); }
            return rr_Mid;
        }
        public static double Calc(double d_bs, double t_w)
        {
            // Unscaled sum; logs with a factor of 1.
            double rr_Mid = d_bs + t_w;
            if (IsLogginActive()) { WriteToLog(1, d_bs, t_w, rr_Mid); }
            return rr_Mid;
        }
    }
}
