/*
 * Computes nominal concrete bearing strength with a confinement term: the smaller of
 * 0.85·f_c·A_1·√AreaRatio and the cap 1.7·f_c·A_1, optionally scaled. It logs the result with
 * reference "Eq. J8-2" when logging is active. The cap governs once √AreaRatio reaches 2, that is,
 * for AreaRatio of 4 or more. At AreaRatio 1 the value equals the 0.85·f_c·A_1 case. Both
 * overloads compute the minimum before logging.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Concrete Bearing Nominal Strength Eq J8-2
    /// </summary>
    public class EqConcreteBearingNominalStrengthCaseII : EqEquation
    {
        #region Internal methods to write calc details.

        /// <summary>
        /// The f_c and A_1 symbols and values each appear in both terms of the minimum, so the same
        /// slot index is used twice in each format string.
        /// </summary>
        static void WriteToLog(double TimesFactor, double f_c, double A_1, double AreaRatio, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min(0.85*{8}*{9}*({10}){1}1/2{1}, 1.7*{8}*{9})) = {7} * (min(0.85*{11}*{12}*({13}){1}1/2{1}, 1.7*{11}*{12})) = {5}{14}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(546),
                              TimesFactor.ToSmartString(),
                              EquationNomenclatureAISC360.DisplayName(214),
                              EquationNomenclatureAISC360.DisplayName(2),
                              EquationNomenclatureAISC360.DisplayName(52),
                              f_c.ToSmartString(DataType.Pressure), A_1.ToSmartString(DataType.Area), AreaRatio.ToSmartString(), Result.ToSmartString(DataType.Force) }, "Eq. J8-2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = min(0.85*{7}*{8}*({9}){1}1/2{1}, 1.7*{7}*{8}) = min(0.85*{10}*{11}*({12}){1}1/2{1}, 1.7*{10}*{11}) = {5}{13}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(546),
                              EquationNomenclatureAISC360.DisplayName(214),
                              EquationNomenclatureAISC360.DisplayName(2),
                              EquationNomenclatureAISC360.DisplayName(52),
                              f_c.ToSmartString(DataType.Pressure), A_1.ToSmartString(DataType.Area), AreaRatio.ToSmartString(), Result.ToSmartString(DataType.Force) }, "Eq. J8-2", EQuationPriority.Low);
            }
        }

        #endregion

        /// <summary>
        /// Sec. J8(a), ACI 318 - Eq 10.14
        /// </summary>
        public static double Calc(double TimesFactor, double f_c, double A_1, double AreaRatio)
        {
            // Example: f_c = 4, A_1 = 100 and AreaRatio = 2.25 give min(0.85·4·100·1.5 = 510, 680)
            // = 510, while AreaRatio 9 gives min(1020, 680) = 680. TimesFactor scales the value
            // after the minimum is taken.
            double Result = TimesFactor * MathEx.Min((0.85 * f_c * A_1 * Math.Sqrt(AreaRatio)), (1.7 * f_c * A_1));

            #region Calc details.
            if (IsLogginActive()) { WriteToLog(TimesFactor, f_c, A_1, AreaRatio, Result); }
            #endregion

            return Result;
        }

        /// <summary>
        /// Sec. J8(a), ACI 318 - Eq 10.14
        /// </summary>
        public static double Calc(double f_c, double A_1, double AreaRatio)
        {
            // Math.Sqrt returns NaN for a negative AreaRatio, so the ratio is expected to be zero
            // or more.
            double Result = MathEx.Min((0.85 * f_c * A_1 * Math.Sqrt(AreaRatio)), (1.7 * f_c * A_1));

            #region Calc details.
            if (IsLogginActive()) { WriteToLog(1, f_c, A_1, AreaRatio, Result); }
            #endregion

            return Result;
        }
    }
}
