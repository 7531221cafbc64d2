/*
 * Computes the average of two combined stress magnitudes on a gusset weld: half the sum of
 * sqrt((f_ua − f_ub)² + f_uv²) and sqrt((f_ua + f_ub)² + f_uv²). Both Calc overloads evaluate the
 * formula themselves and then, when logging is active, pass the inputs and the result to
 * WriteToLog. WriteToLog records the symbolic and numeric forms, with or without the times factor.
 * The three-argument overload logs with a factor of 1.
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
	public class EqGussetPlateAverageStressOnWeld : EqEquation
    {
        #region Logging

        /// <summary>
        /// Chooses between two log layouts depending on MustApplyTimesFactor. In the factored
        /// layout, {7} is the factor and the symbol and value slots are numbered consecutively
        /// after it. Each array entry must therefore stay at the position its index expects.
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
                // Symbols {8} to {10} and values {11} to {13} each appear twice, once in the
                // difference root and once in the sum root, matching the two square roots in Calc.
                AddEquationToLog("{6} = {7} * (0.5*((({8} - {9}){1}2{1} + {10}{1}2{1}){1}1/2{1} + (({8} + {9}){1}2{1} + {10}{1}2{1}){1}1/2{1})) = {7} * (0.5*((({11} - {12}){1}2{1} + {13}{1}2{1}){1}1/2{1} + (({11} + {12}){1}2{1} + {13}{1}2{1}){1}1/2{1})) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(242),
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
                AddEquationToLog("{6} = 0.5*((({7} - {8}){1}2{1} + {9}{1}2{1}){1}1/2{1} + (({7} + {8}){1}2{1} + {9}{1}2{1}){1}1/2{1}) = 0.5*((({10} - {11}){1}2{1} + {12}{1}2{1}){1}1/2{1} + (({10} + {11}){1}2{1} + {12}{1}2{1}){1}1/2{1}) = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(242),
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
        /// Average stress on the base metal and weld.
        /// </summary>
        /// <param name="TimesFactor">The times factor to be applied to the equation.</param>

        ///
        /// <param name="f_ua"><para>
        /// directional stress along the length of the weld
        /// </para></param>
        /// <param name="f_ub"><para>
        /// 90-deg component of normal stress to length of the weld
        /// </para></param>
        /// <param name="f_uv"><para>
        /// directional stresses in shear perpendicular to f_ua
        /// </para></param>
        /// <returns><para>
        /// average stress on the base metal and weld
        /// </para></returns>
		public static double Calc(
            double TimesFactor,
            double f_ua,
            double f_ub,
            double f_uv
            )
        {
            // Example: f_ua = 3, f_ub = 1, f_uv = 0 gives 0.5*(sqrt(4) + sqrt(16)) = 3. With f_uv
            // = 0 the result reduces to max(|f_ua|, |f_ub|). Flipping the sign of f_ub only swaps
            // the two roots, so the sum is unchanged.
            double Result = TimesFactor * (0.5 * (Math.Sqrt((Math.Pow((f_ua - f_ub), 2) + Math.Pow(f_uv, 2))) + Math.Sqrt((Math.Pow((f_ua + f_ub), 2) + Math.Pow(f_uv, 2)))));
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
        /// Unscaled form. Its formula is written out separately rather than calling the overload
        /// above, so the two expressions must be kept identical.
        /// </summary>
        public static double Calc(
            double f_ua,
            double f_ub,
            double f_uv
            )
        {
            // Example: f_ua = 3, f_ub = 1, f_uv = 3 gives 0.5*(sqrt(13) + sqrt(25)) ≈ 0.5*(3.606 +
            // 5) ≈ 4.303. Being half a sum of square roots, the result is never negative.
            double Result = 0.5 * (Math.Sqrt((Math.Pow((f_ua - f_ub), 2) + Math.Pow(f_uv, 2))) + Math.Sqrt((Math.Pow((f_ua + f_ub), 2) + Math.Pow(f_uv, 2))));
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
