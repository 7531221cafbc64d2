/*
 * Multiplies the joint coefficient, the concentration factor and the concrete design strength,
 * optionally scaled, and logs the product when logging is active. The symbols it logs for its
 * three inputs are the result symbols of EqBaseBearingBeta, EqBaseBearingAlpha and
 * EqBaseConcreteCompressiveStrength. This places it at the end of that chain of bearing equations.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Design bearing strength of the joint, f_jd = beta_j alpha f_cd.
    /// </summary>
    public class EqBaseBearingDesignStrength : EqEquation
    {
        /// <summary>
        /// The stress input and the result are formatted as stresses with units, while the two
        /// coefficients are shown as plain ratios.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double beta_j, double alpha, double f_cd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(194), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBasePlate.DisplayName(234), NomenclatureBasePlate.DisplayName(233), NomenclatureBasePlate.DisplayName(200), beta_j.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), alpha.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), f_cd.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "pt.1-8 Eq. 6.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(194), 
                        NomenclatureBasePlate.DisplayName(234), NomenclatureBasePlate.DisplayName(233), NomenclatureBasePlate.DisplayName(200), beta_j.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), alpha.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), f_cd.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "pt.1-8 Eq. 6.6", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor scales the whole product; for example, 1.2 with the values above gives 1.2 *
        /// 22.67 = 27.2.
        /// </summary>
        public static double Calc(double TimesFactor, double beta_j, double alpha, double f_cd)
        {
            // For example, 2/3 * 2 * 17 = 22.67 N/mm2.
            double result = TimesFactor * (beta_j * alpha * f_cd);
            if (IsLogginActive()) WriteToLog(TimesFactor, beta_j, alpha, f_cd, result);
            return result;
        }

        /// <summary>
        /// With alpha at its cap of 3 and beta at 2/3, the product is 2 * f_cd; for example, 34 for
        /// an f_cd of 17.
        /// </summary>
        public static double Calc(double beta_j, double alpha, double f_cd)
        {
            double result = beta_j * alpha * f_cd;
            if (IsLogginActive()) WriteToLog(1, beta_j, alpha, f_cd, result);
            return result;
        }
    }
}
