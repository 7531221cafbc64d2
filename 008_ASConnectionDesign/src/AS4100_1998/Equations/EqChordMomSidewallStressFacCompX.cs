/*
 * Computes the smaller of 0.8·alpha_c·phi_m·f_y0 and phi_m·f_y0, optionally multiplied by
 * TimesFactor, and logs the substituted formula under design-guide section 4.11.10 when logging is
 * active. Logging follows the same pattern as EqChordMomSidewallStressFacCompTY with alpha_c
 * added. The scaled template puts the factor in {7}, and every other slot sits one higher than in
 * the unscaled template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord X moment connection, sidewall stress.
    /// </summary>
    public class EqChordMomSidewallStressFacCompX : EqEquation
    {
#region Log
        /// <summary>
        /// The product slots, {9}·{10} when scaled or {8}·{9} when unscaled, appear twice in each
        /// template because phi_m·f_y0 is an argument on both sides of the Min.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_c, double phi_m, double f_y0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(0.8*{8}*({9}*{10}), {9}*{10})) = {7} * (Min(0.8*{11}*({12}*{13}), {12}*{13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(82),    //PhiM
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(5),     //Alpha_c
                        Nomenclature.DisplayName(159),   //f_y0
                        Nomenclature.DisplayName(88),    //Sidewall factor
                        alpha_c.ToSmartString(),
                        phi_m.ToSmartString(),
                        f_y0.ToSmartString(DataType.StressHighPrec, "{2}[", "]{2}"),
                        Result.ToSmartString(),
                    },
                    "ASI DG25 Sec. 4.11.10");
            else
                AddEquationToLog("{6} = Min(0.8*{7}*({8}*{9}), {8}*{9}) = Min(0.8*{10}*({11}*{12}), {11}*{12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(82),        //PhiM
                        Nomenclature.DisplayName(5),         //Alpha_c
                        Nomenclature.DisplayName(159),       //f_y0
                        Nomenclature.DisplayName(88),        //Sidewall factor
                        alpha_c.ToSmartString(),
                        phi_m.ToSmartString(),
                        f_y0.ToSmartString(DataType.StressHighPrec, "{2}[", "]{2}"),
                        Result.ToSmartString(),
                    },
                    "ASI DG25 Sec. 4.11.10");
        }
#endregion

#region Calc
        /// <summary>
        /// Chord X moment connection, sidewall stress.
        /// </summary>
        /// <param name="TimesFactor">times factor, default 1.0</param>
        /// <param name="alpha_c"></param>
        /// <param name="phi_m">moment connection parameter</param>
        /// <param name="f_y0">yield stress of chord</param>
        /// <returns>.</returns>
        public static double Calc(double TimesFactor, double alpha_c, double phi_m, double f_y0)
        {
            // For a positive phi_m·f_y0, the result is that product times the smaller of
            // 0.8·alpha_c and 1, so alpha_c lowers it only when alpha_c is below 1.25. Example:
            // phi_m = 0.9 and f_y0 = 350 give 315. With alpha_c = 1.0 the result is 252, while
            // alpha_c = 1.5 gives 378 and the cap of 315 governs.
            double Result = TimesFactor * MathEx.Min(0.8 * alpha_c * (phi_m * f_y0), phi_m * f_y0);
            if (IsLogginActive()) WriteToLog(TimesFactor, alpha_c, phi_m, f_y0, Result);
            return Result;
        }

        public static double Calc(double alpha_c, double phi_m, double f_y0)
        {
            double Result = MathEx.Min(0.8 * alpha_c * (phi_m * f_y0), phi_m * f_y0);
            if (IsLogginActive()) WriteToLog(1, alpha_c, phi_m, f_y0, Result);
            return Result;
        }
#endregion
    }
}
