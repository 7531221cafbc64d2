/*
 * Computes an eccentricity distance as N/2 + c_setback + 1/4 in - 3/8 in - t_a, optionally scaled
 * by a multiplier, and logs it when logging is active. The two fixed lengths are built from
 * GlobalUnitSystem.Length.In so they add to the inputs in the same length unit. Both Calc
 * overloads compute directly and share WriteToLog, which shows the constants as inch text.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using static AISCSpecifications.EquationNomenclatureAISC360;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// HSS Manual Eq. (4-8a) Primary Eccentricity Distance
    /// </summary>
    public class EqUnstiffenedSeatedFlexuralEccentricity:EqEquation
    {
        #region static public Calc methods
        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="TimesFactor">Multiply by=1</param>
        /// <param name="N">[in]</param>
        /// <param name="c_setback">[in]</param>
        /// <param name="t_a">[in]</param>
        /// <returns></returns>
        static public double Calc(double TimesFactor, double N, double c_setback, double t_a)
        {
            // The fixed terms net to -1/8 in. Example in inches: N = 4, c_setback = 0.5 and t_a =
            // 0.5 give 2 + 0.5 + 0.25 - 0.375 - 0.5 = 1.875 in. Nothing prevents a negative result
            // when t_a is large compared with N/2 + c_setback.
            double result = TimesFactor * (N / 2 + c_setback + (1.0 / 4.0) * GlobalUnitSystem.Length.In - (3.0 / 8.0) * GlobalUnitSystem.Length.In - t_a);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N, c_setback, t_a,  result);
            }
            return result;
        }

        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="N">[in]</param>
        /// <param name="c_setback">[in]</param>
        /// <param name="t_a">[in]</param>
        /// <returns></returns>
        static public double Calc(double N, double c_setback, double t_a)
        {
            // N, c_setback and t_a are added directly to constants scaled by
            // GlobalUnitSystem.Length.In, so they must be in the same length unit as that scaling.
            double result = N / 2 + c_setback + (1.0 / 4.0) * GlobalUnitSystem.Length.In - (3.0 / 8.0) * GlobalUnitSystem.Length.In - t_a;

            if (IsLogginActive())
            {
                // Logs with a multiplier of 1; which template runs depends on
                // MustApplyTimesFactor.
                WriteToLog(1, N, c_setback, t_a, result);
            }
            return result;
        }

        #endregion

        #region statix private WriteToLog method

        /// <summary>
        /// Formats the already computed Result; the constants are written as text, not taken from
        /// the calculation.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double N, double c_setback, double t_a, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The constants appear as literal 1/4 and 3/8 with an [in] label inside the units
                // marker at index 2, so the log shows inches whatever unit system is active. The
                // result is formatted as a dimension.
                AddEquationToLog("{6} = {7} * ({8}/2 + {9} + 1/4 {2}[in]{2} - 3/8 {2}[in]{2} - {10}) = {7} * ({11}/2 + {12} + 1/4 {2}[in]{2} - 3/8 {2}[in]{2} - {13}) = {5}{14}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(188),
                                    TimesFactor.ToSmartString(DataType.Int),
                                    DisplayName(488),
                                    DisplayName(119),DisplayName(699),
                                    N.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    c_setback.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    t_a.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}")},
                          "HSS Manual Eq. 4-8a",
                          EQuationPriority.High);
            }
            else
            {
                // Without the factor, the symbol, value and result indices each drop by one, while
                // the literal constants stay the same.
                AddEquationToLog("{6} = {7}/2 + {8} + 1/4 {2}[in]{2} - 3/8 {2}[in]{2} - {9} = {10}/2 + {11} + 1/4 {2}[in]{2} - 3/8 {2}[in]{2} - {12} = {5}{13}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(188),
                                    DisplayName(488),
                                    DisplayName(119),DisplayName(699),
                                    N.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    c_setback.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    t_a.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}")},
                          "HSS Manual Eq. 4-8a",
                          EQuationPriority.High);
            }
        }
        #endregion



    }
}
