/*
 * Computes a moment as the sum of two absolute terms, |V_b*(alpha - alphaBar)| and |DELTAV*alpha|,
 * optionally scaled by a multiplier. Both Calc overloads evaluate the expression directly. When
 * logging is active they hand their inputs and result to WriteToLog, which writes the equation
 * symbolically, with substituted values and units, and as the final moment.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static AISCSpecifications.EquationNomenclatureAISC360;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqUFMMb : EqEquation
    {
        #region static public Calc methods
        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="TimesFactor">Multiply by=1</param>
        /// <param name="V_b">[kip]</param>
        /// <param name="alpha">[in]</param>
        /// <param name="alphaBar">[in]</param>
        /// <param name="DELTAV">[kip]</param>
        /// <returns></returns>
        static public double Calc(double TimesFactor, double V_b, double alpha, double alphaBar, double DELTAV)
        {
            // Each term is made absolute on its own, so the terms add rather than cancel. Example:
            // V_b = 50 kip, alpha = 10 in, alphaBar = 12 in and DELTAV = 5 kip give |50*(-2)| +
            // |5*10| = 100 + 50 = 150 kip-in. TimesFactor sits outside both absolute values, so a
            // negative factor yields a negative result.
            double result = TimesFactor * (Math.Abs(V_b * (alpha - alphaBar)) + Math.Abs(DELTAV * alpha));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_b, alpha, alphaBar, DELTAV, result);
            }
            return result;
        }

        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="V_b">[kip]</param>
        /// <param name="alpha">[in]</param>
        /// <param name="alphaBar">[in]</param>
        /// <param name="DELTAV">[kip]</param>
        /// <returns></returns>
        static public double Calc(double V_b, double alpha, double alphaBar, double DELTAV)
        {
            // Unscaled form of the same expression; since both terms are absolute values, the
            // result is never negative.
            double result = Math.Abs(V_b * (alpha - alphaBar)) + Math.Abs(DELTAV * alpha);

            if (IsLogginActive())
            {
                // Logs with a multiplier of 1; the template chosen depends on
                // MustApplyTimesFactor.
                WriteToLog(1, V_b, alpha, alphaBar, DELTAV, result);
            }
            return result;
        }

        #endregion

        #region statix private WriteToLog method

        /// <summary>
        /// Runs only from the Calc overloads after IsLogginActive has returned true, and formats
        /// values it is given without recomputing them.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double V_b, double alpha, double alphaBar, double DELTAV, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Index 9 appears twice in the symbolic half and 13 twice in the numeric half
                // because alpha occurs in both terms. V_b and DELTAV are formatted as forces,
                // while the result is formatted as a moment.
                AddEquationToLog("{6} = {7} * (abs({8}*({9} - {10})) + abs({11}*{9})) = {7} * (abs({12}*({13} - {14})) + abs({15}*{13})) = {5}{16}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(433),
                                    TimesFactor.ToSmartString(DataType.Int),
                                    DisplayName(754),
                                    DisplayName(42),DisplayName(46),
                                    DisplayName(179),
                                    V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    alpha.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    alphaBar.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                          "p. 13-10",
                          EQuationPriority.High);
            }
            else
            {
                // Without the factor, every index from 7 on is one lower than in the branch above,
                // and alpha's repeated slot becomes 8 and 12.
                AddEquationToLog("{6} = abs({7}*({8} - {9})) + abs({10}*{8}) = abs({11}*({12} - {13})) + abs({14}*{12}) = {5}{15}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(433),
                                    DisplayName(754),
                                    DisplayName(42),DisplayName(46),
                                    DisplayName(179),
                                    V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    alpha.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    alphaBar.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                          "p. 13-10",
                          EQuationPriority.High);
            }
        }
        #endregion



    }
}
