/*
 * Computes the peak combined stress on a gusset weld as sqrt((f_ua + f_ub)² + f_uv²), optionally
 * scaled by a times factor. This is the sum-root term of the average-stress equation taken alone.
 * For the same inputs, the peak is at least the average whenever f_ua*f_ub ≥ 0. Each Calc overload
 * computes the value and then logs it through WriteToLog, only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using System;
namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC 360-05 Equation, [No Section]
    /// </summary>
	public class EqGussetPlatePeakStressOnWeld : EqEquation
    {
        #region Logging

        /// <summary>
        /// Selects the layout with or without the factor via MustApplyTimesFactor. The three stress
        /// components and the result are all formatted as stresses.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double f_ua,
            double f_ub,
            double f_uv,
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The formula has a single root, so each symbol and value appears once; only the
                // factor {7} is repeated across the symbolic and numeric halves.
                AddEquationToLog("{6} = {7} * ((({8} + {9}){1}2{1} + {10}{1}2{1}){1}1/2{1}) = {7} * ((({11} + {12}){1}2{1} + {13}{1}2{1}){1}1/2{1}) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(248),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(240),
                    EquationNomenclatureAISC360.DisplayName(244),
                    EquationNomenclatureAISC360.DisplayName(250),
                    f_ua.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_uv.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                    9, EQuationPriority.Low
                );
            }
            else
            {
                AddEquationToLog("{6} = (({7} + {8}){1}2{1} + {9}{1}2{1}){1}1/2{1} = (({10} + {11}){1}2{1} + {12}{1}2{1}){1}1/2{1} = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(248),
                    EquationNomenclatureAISC360.DisplayName(240),
                    EquationNomenclatureAISC360.DisplayName(244),
                    EquationNomenclatureAISC360.DisplayName(250),
                    f_ua.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_uv.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                    9, EQuationPriority.Low
                );
            }
        }

        #endregion
        #region Equation

        /// <summary>
        /// Peak stress on the base metal and weld.
        /// </summary>
        /// <param name="TimesFactor">The times factor to be applied to the equation.</param>

        ///
        /// <param name="f_ua"><para>
        /// directional stress along the length of the weld, per EN. (A-3-25)
        /// </para></param>
        /// <param name="f_ub"><para>
        /// 90-deg component of normal stress to the length of the weld, per EN. (A-3-24)
        /// </para></param>
        /// <param name="f_uv"><para>
        /// directional stresses in shear perpendicular to f_ua
        /// </para></param>
        /// <returns><para>
        /// peak stress on the base metal and weld
        /// </para></returns>
		public static double Calc(
            double TimesFactor,
            double f_ua,
            double f_ub,
            double f_uv
            )
        {
            // Example: f_ua = 3, f_ub = 1, f_uv = 3 gives sqrt(16 + 9) = 5, and a TimesFactor of 2
            // makes it 10. An opposing f_ub reduces the sum term: f_ua = 3, f_ub = −1, f_uv = 3
            // gives sqrt(4 + 9) ≈ 3.606.
            double Result = TimesFactor * Math.Sqrt(Math.Pow((f_ua + f_ub), 2) + Math.Pow(f_uv, 2));
            if (IsLogginActive())
            {
                WriteToLog(
                    TimesFactor,
                    f_ua,
                    f_ub,
                    f_uv,
                    Result
                    );
            }
            return Result;
        }

        /// <summary>
        /// Unscaled overload; it logs with a factor of 1.
        /// </summary>
        public static double Calc(
            double f_ua,
            double f_ub,
            double f_uv
            )
        {
            // Both terms are squared. Flipping the signs of f_ua and f_ub together, or of f_uv
            // alone, leaves the result unchanged.
            double Result = Math.Sqrt(Math.Pow((f_ua + f_ub), 2) + Math.Pow(f_uv, 2));
            if (IsLogginActive())
            {
                WriteToLog(
                    1,
                    f_ua,
                    f_ub,
                    f_uv,
                    Result
                    );
            }
            return Result;
        }

        #endregion
    }
}
