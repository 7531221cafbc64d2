/*
 * Computes phi * alpha_c * A_bb * f_y, optionally multiplied by a TimesFactor. When logging is
 * active, it records the equation's symbol names, input values and result, tagged Cl. 5.13.4 and
 * given high priority. Both Calc overloads compute the product first and hand that finished value
 * to WriteToLog, so the logged result is the one returned.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBearingBucklingCapacity : EqEquation
    {
        /// <summary>
        /// Builds the log entry. The first six array entries fill placeholders {0} to {5} with
        /// marker tokens: {2} brackets unit text and {5} brackets the result. The remaining entries
        /// follow in placeholder order from {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double alpha_c, double A_bb, double f_y, double Result)
        {
            // MustApplyTimesFactor decides which template is used. This one inserts the factor as
            // {7} in front of both the symbolic and the numeric bracket.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.PhiBcb),
                    TimesFactor.ToSmartString(),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.PhiBss),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.AlphaBC),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.A_bb),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.F_Y),
                    phi.ToSmartString(),
                    alpha_c.ToSmartString(),
                    A_bb.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "Cl. 5.13.4", EQuationPriority.High);
            }
            else
            {
                // Without a factor slot, every placeholder after {6} shifts down by one, so
                // symbols run {7} to {10} and values {11} to {15}.
                EqEquation.AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.PhiBcb),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.PhiBss),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.AlphaBC),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.A_bb),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.F_Y),
                    phi.ToSmartString(),
                    alpha_c.ToSmartString(),
                    A_bb.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "Cl. 5.13.4", EQuationPriority.High);
            }
        }


        public static double Calc(double TimesFactor, double phi, double alpha_c, double A_bb, double f_y)
        {
            // Example: phi 0.9, alpha_c 0.5, A_bb 1000 and f_y 300 give 0.9*0.5*1000*300 = 135000.
            // A TimesFactor of 2 doubles that to 270000.
            double rr_Mid = TimesFactor * (phi * alpha_c * A_bb * f_y);
            if (IsLogginActive()) { WriteToLog(TimesFactor, phi, alpha_c, A_bb, f_y, rr_Mid); }
            return rr_Mid;
        }
        public static double Calc(double phi, double alpha_c, double A_bb, double f_y)
        {
            double rr_Mid = phi * alpha_c * A_bb * f_y;
            // Passes 1 as the factor, a neutral multiplier, so the logged result equals this
            // unscaled product; the choice of template is still left to MustApplyTimesFactor.
            if (IsLogginActive()) { WriteToLog(1, phi, alpha_c, A_bb, f_y, rr_Mid); }
            return rr_Mid;
        }
    }
}
