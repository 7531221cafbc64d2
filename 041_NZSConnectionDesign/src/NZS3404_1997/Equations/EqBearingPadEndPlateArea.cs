/*
 * Computes an area as b_ibp*t_ibp, optionally multiplied by a TimesFactor, and logs it as A
 * against ASI DG6 Part D Sec. D6 at low priority when logging is active. The two inputs are
 * formatted as lengths and the result as an area.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBearingPadEndPlateArea : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor selects the template. The plain one has no factor slot, so its
        /// value placeholders start at {9} rather than {10}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_ibp, double t_ibp, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Factored template: the TimesFactor is {7}, shown before both the symbolic and
                // the numeric product.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.A),
                    TimesFactor.ToSmartString(),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.b_ibp),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_ibp),
                    b_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "ASI DG6 Part D Sec. D6", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.A),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.b_ibp),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_ibp),
                    b_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "ASI DG6 Part D Sec. D6", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double b_ibp, double t_ibp)
        {
            // Example: b_ibp 100 and t_ibp 20 give 2000; a TimesFactor of 0.5 gives 1000.
            double rr_Mid = TimesFactor * (b_ibp * t_ibp);
            if (IsLogginActive()) { WriteToLog(TimesFactor, b_ibp, t_ibp, rr_Mid); }
            return rr_Mid;
        }
        public static double Calc(double b_ibp, double t_ibp)
        {
            // Unscaled product; logs with a factor of 1.
            double rr_Mid = b_ibp * t_ibp;
            if (IsLogginActive()) { WriteToLog(1, b_ibp, t_ibp, rr_Mid); }
            return rr_Mid;
        }
    }
}
