/*
 * Computes a steel partial factor for fastener tension as max(1.2·f_uk/f_yk, 1.4), optionally
 * multiplied by a factor. When logging is on, it logs the formula with symbols and substituted
 * stresses. Each Calc overload evaluates first and then passes the inputs and result to
 * WriteToLog, which chooses the scaled or unscaled template.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using System.Linq;
using General.Core;
using General;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerTensionPartialFactorSteel : EqEquation
    {
        /// <summary>
        /// Unlike the eccentricity-factor equation, both templates here pass an empty reference
        /// string as the final argument.
        /// </summary>
        static void WriteToLog(double TimesFactor, double f_uk, double f_yk, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (max(1.2*{8}/{9}, 1.4)) = {7} * (max(1.2*{10}/{11}, 1.4)) = " +
                                "{5}{12}{5}" +
                                "",
                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.Symbol.gamma1), TimesFactor.ToSmartString(DataType.NUMBER), NomenclatureFasteners.DisplayName(NomenclatureFasteners.Symbol.f_u), NomenclatureFasteners.DisplayName(NomenclatureFasteners.Symbol.f_y), f_uk.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), f_yk.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), Result.ToSmartString(DataType.NUMBER) },
                 "");
            }
            else
            {

                AddEquationToLog("{6} = max(1.2*{7}/{8}, 1.4) = max(1.2*{9}/{10}, 1.4) = " +
                                 "{5}{11}{5}" +
                                 "",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.Symbol.gamma1), NomenclatureFasteners.DisplayName(NomenclatureFasteners.Symbol.f_u), NomenclatureFasteners.DisplayName(NomenclatureFasteners.Symbol.f_y), f_uk.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), f_yk.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), Result.ToSmartString(DataType.NUMBER) },
                "");
            }
        }
        public static double Calc(double TimesFactor, double f_uk, double f_yk)
        {
            // The 1.4 floor governs whenever f_uk/f_yk is at most about 1.167. For example,
            // 500/450 gives 1.2·1.111 ≈ 1.33, so the result is 1.4, while 800/640 gives 1.2·1.25 =
            // 1.5.
            var r = (TimesFactor) * MathEx.Max(1.2 * f_uk / f_yk, 1.4);

            if (IsLogginActive()) WriteToLog(TimesFactor, f_uk, f_yk, r);

            return r;
        }
        public static double Calc(double f_uk, double f_yk)
        {
            // This is the unscaled form, and the log call passes 1.0 as the multiplier.
            var r = MathEx.Max(1.2 * f_uk / f_yk, 1.4);

            if (IsLogginActive()) WriteToLog(1.0, f_uk, f_yk, r);

            return r;
        }
    }
}
