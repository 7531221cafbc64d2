/*
 * Computes the design force on a gusset weld as a length l times the governing stress, optionally
 * scaled by a times factor. The governing stress is the larger of the peak stress and 1.25 times
 * the average stress. The result is a force, and it is formatted as one in the log. Each Calc
 * overload computes first and logs afterwards, only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC 360-05 Equation, [No Section]
    /// </summary>
	public class EqGussetPlateDesignForceOnWeld : EqEquation
    {
        #region Logging

        /// <summary>
        /// Two log layouts, chosen by MustApplyTimesFactor. l is formatted as a length, and both
        /// stresses are formatted as stresses.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double l,
            double f_uPeak,
            double f_uAve,
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 1.25 multiplier is written into the format text. Changing the multiplier in
                // Calc therefore needs the same change here and in the other branch.
                AddEquationToLog("{6} = {7} * ({8}*max({9}, 1.25*{10})) = {7} * ({11}*max({12}, 1.25*{13})) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(252),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(355),
                    EquationNomenclatureAISC360.DisplayName(248),
                    EquationNomenclatureAISC360.DisplayName(242),
                    l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_uPeak.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_uAve.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    9, EQuationPriority.Low
                );
            }
            else
            {
                AddEquationToLog("{6} = {7}*max({8}, 1.25*{9}) = {10}*max({11}, 1.25*{12}) = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(252),
                    EquationNomenclatureAISC360.DisplayName(355),
                    EquationNomenclatureAISC360.DisplayName(248),
                    EquationNomenclatureAISC360.DisplayName(242),
                    l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_uPeak.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_uAve.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    9, EQuationPriority.Low
                );
            }
        }

        #endregion
        #region Equation

        /// <summary>
        /// Design force on the weld.
        /// </summary>
        /// <param name="TimesFactor">The times factor to be applied to the equation.</param>

        ///
        /// <param name="l"><para>
        /// L is equal to the distance of the weld from the Whitmore section (in.) or the horizontal distance between the
        /// design points, whichever makes the weld stress smaller
        /// </para></param>
        /// <param name="f_uPeak"><para>
        /// peak weld stress
        /// </para></param>
        /// <param name="f_uAve"><para>
        /// average weld stress
        /// </para></param>
        /// <returns><para>
        /// design force on the weld
        /// </para></returns>
		public static double Calc(
            double TimesFactor,
            double l,
            double f_uPeak,
            double f_uAve
            )
        {
            // Example: l = 10, f_uPeak = 5, f_uAve = 4.303 gives 1.25*4.303 ≈ 5.379. That exceeds
            // 5, so the result is ≈ 53.79. The average governs whenever 1.25*f_uAve exceeds
            // f_uPeak.
            double Result = TimesFactor * (l * MathEx.Max(f_uPeak, 1.25 * f_uAve));
            if (IsLogginActive())
            {
                WriteToLog(
                    TimesFactor,
                    l,
                    f_uPeak,
                    f_uAve,
                    Result
                    );
            }
            return Result;
        }

        /// <summary>
        /// Unscaled overload that passes 1 as the factor to the logger.
        /// </summary>
        public static double Calc(
            double l,
            double f_uPeak,
            double f_uAve
            )
        {
            // With f_uAve = 0 and a positive f_uPeak, the result is simply l*f_uPeak. A zero l
            // gives zero whatever the stresses are.
            double Result = l * MathEx.Max(f_uPeak, 1.25 * f_uAve);
            if (IsLogginActive())
            {
                WriteToLog(
                    1,
                    l,
                    f_uPeak,
                    f_uAve,
                    Result
                    );
            }
            return Result;
        }

        #endregion
    }
}
