/*
 * Derives the design compressive strength of the foundation concrete from f_ck, alpha_cc and
 * gamma_c, optionally scaled, and logs it when logging is active. Its result symbol is the one
 * EqBaseBearingDesignStrength logs for its concrete input, so this value feeds that product.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Design compressive strength of the foundation concrete, f_cd = alpha_cc f_ck / gamma_c.
    /// </summary>
    public class EqBaseConcreteCompressiveStrength : EqEquation
    {
        /// <summary>
        /// alpha_cc and gamma_c are formatted as plain ratios, and f_ck and the result as stresses
        /// with units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_cc, double f_ck, double gamma_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(200), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBasePlate.DisplayName(225), NomenclatureBasePlate.DisplayName(226), NomenclatureBasePlate.DisplayName(227), alpha_cc.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_c.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "EN 1992-1-1 Eq. 3.15", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(200), 
                        NomenclatureBasePlate.DisplayName(225), NomenclatureBasePlate.DisplayName(226), NomenclatureBasePlate.DisplayName(227), alpha_cc.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_c.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "EN 1992-1-1 Eq. 3.15", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor scales the quotient; for example, factor 1, alpha_cc 1.0, f_ck 25 and gamma_c
        /// 1.5 give 16.67.
        /// </summary>
        public static double Calc(double TimesFactor, double alpha_cc, double f_ck, double gamma_c)
        {
            // For example, 0.85 * 30 / 1.5 = 17 N/mm2.
            double result = TimesFactor * (alpha_cc * f_ck / gamma_c);
            if (IsLogginActive()) WriteToLog(TimesFactor, alpha_cc, f_ck, gamma_c, result);
            return result;
        }

        /// <summary>
        /// gamma_c is not checked; a zero value makes the double division return infinity.
        /// </summary>
        public static double Calc(double alpha_cc, double f_ck, double gamma_c)
        {
            double result = alpha_cc * f_ck / gamma_c;
            if (IsLogginActive()) WriteToLog(1, alpha_cc, f_ck, gamma_c, result);
            return result;
        }
    }
}
