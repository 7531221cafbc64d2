/*
 * Computes the shear resistance of a fin plate bolt group from the bolt count n, a single-bolt
 * resistance F_vRd and two interaction factors, alpha and beta_f. Calc comes as a plain overload
 * and as one scaled by TimesFactor. Both compute the value first and then, when equation logging
 * is active, write the formula and substituted values to the log at high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFinPlateBoltsGroupShearResistance : EqEquation
    {
        #region non conditional

        #region FinPlate - Steel strength resistance

        /// <summary>
        /// beta_f is shown with the same nomenclature entry as the result of
        /// EqFinPlateBoltsGroupShearBetaFactor. F_vRd and the result share the force DataType, so
        /// the entry reads force in, force out.
        /// </summary>
        private static void WriteToLog(double TimesFactor, int n, double F_vRd, double alpha, double beta_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*{9})/((1 + {10}*{8}){1}2{1} + ({11}*{8}){1}2{1}){1}0.5{1}) = {7} * (({12}*{13})/((1 + {14}*{12}){1}2{1} + ({15}*{12}){1}2{1}){1}0.5{1}) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(504), // F_v_nRd
                            DoubleExtension.ToSmartString(TimesFactor), // TimesFactor
                            Nomenclature.DisplayName(368), // n
                            Nomenclature.DisplayName(185), // F_vRd
                            Nomenclature.DisplayName(28), // alpha
                            Nomenclature.DisplayName(70), // Beta_f
                            Convert.ToString(n), // n
                            DoubleExtension.ToSmartString(F_vRd,  (DataType)3, "{2}[", "]{2}"), // DataType.Force F_vRd := F_vRd
                            DoubleExtension.ToSmartString(alpha), // alpha
                            DoubleExtension.ToSmartString(beta_f), // beta_f
                            DoubleExtension.ToSmartString(Result,  (DataType)3, "{2}[", "]{2}") // DataType.Force Result := Result
                },
                "SCI P358 p.115", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8})/((1 + {9}*{7}){1}2{1} + ({10}*{7}){1}2{1}){1}0.5{1} = ({11}*{12})/((1 + {13}*{11}){1}2{1} + ({14}*{11}){1}2{1}){1}0.5{1} = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(504), // F_v_nRd
                            Nomenclature.DisplayName(368), // n
                            Nomenclature.DisplayName(185), // F_vRd
                            Nomenclature.DisplayName(28), // alpha
                            Nomenclature.DisplayName(70), // Beta_f
                            Convert.ToString(n), // n
                            DoubleExtension.ToSmartString(F_vRd,  (DataType)3, "{2}[", "]{2}"), // DataType.Force F_vRd := F_vRd
                            DoubleExtension.ToSmartString(alpha), // alpha
                            DoubleExtension.ToSmartString(beta_f), // beta_f
                            DoubleExtension.ToSmartString(Result,  (DataType)3, "{2}[", "]{2}") // DataType.Force Result := Result
                },
                "SCI P358 p.115", EQuationPriority.High);
            }
        }

        #endregion

        #endregion
        #region  Methods

        /// <summary>
        /// Result = TimesFactor · n·F_vRd / √((1 + alpha·n)² + (beta_f·n)²). With alpha = beta_f =
        /// 0 the denominator is 1 and the result is n·F_vRd; a positive alpha or a non-zero beta_f
        /// lowers it. Example: n = 4, F_vRd = 100, alpha = 0, beta_f = 0.2143 gives √(1 + 0.857²) ≈
        /// 1.317, so the result is about 303.7.
        /// </summary>
        public static double Calc(double TimesFactor, int n, double F_vRd, double alpha, double beta_f)
        {

            var result = TimesFactor * (n * F_vRd / Math.Pow(Math.Pow((1 + alpha * n), 2) + Math.Pow((beta_f * n), 2), 0.5));

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, n, F_vRd, alpha, beta_f, result);
            return result;
        }
        /// <summary>
        /// Unscaled form, equal to the overload above with TimesFactor = 1.0. n = 0 returns 0,
        /// because the denominator is then 1.
        /// </summary>
        public static double Calc(int n, double F_vRd, double alpha, double beta_f)
        {

            var result = n * F_vRd / Math.Pow(Math.Pow((1 + alpha * n), 2) + Math.Pow((beta_f * n), 2), 0.5);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteToLog(1.0, n, F_vRd, alpha, beta_f, result);
            return result;
        }

        #endregion
    }
}
