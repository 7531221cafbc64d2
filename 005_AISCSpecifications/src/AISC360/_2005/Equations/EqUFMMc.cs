/*
 * Computes a moment as the absolute value of H_c times the offset beta - betaBar, optionally
 * scaled by a multiplier, and logs the substituted equation when logging is active. The two Calc
 * overloads compute first and then share the private WriteToLog. WriteToLog chooses between a
 * template that shows the multiplier and one that omits it.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static AISCSpecifications.EquationNomenclatureAISC360;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqUFMMc : EqEquation
    {
        #region static public Calc methods
        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="TimesFactor">Multiply by=1</param>
        /// <param name="H_c">[kip]</param>
        /// <param name="beta">[in]</param>
        /// <param name="betaBar">[in]</param>
        /// <returns></returns>
        static public double Calc(double TimesFactor, double H_c, double beta, double betaBar)
        {
            // Example: H_c = 30 kip, beta = 8 in and betaBar = 10 in give |30*(-2)| = 60 kip-in.
            // Swapping beta and betaBar gives the same value, so only the size of the offset
            // matters. TimesFactor multiplies outside the absolute value.
            double result = TimesFactor * Math.Abs(H_c * (beta - betaBar));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_c, beta, betaBar, result);
            }
            return result;
        }

        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="H_c">[kip]</param>
        /// <param name="beta">[in]</param>
        /// <param name="betaBar">[in]</param>
        /// <returns></returns>
        static public double Calc(double H_c, double beta, double betaBar)
        {
            // Unscaled form, never negative. It is zero when beta equals betaBar or when H_c is
            // zero.
            double result = Math.Abs(H_c * (beta - betaBar));

            if (IsLogginActive())
            {
                // Logs with a multiplier of 1 so both overloads share one log method.
                WriteToLog(1, H_c, beta, betaBar,  result);
            }
            return result;
        }

        #endregion

        #region statix private WriteToLog method

        /// <summary>
        /// Formats the inputs and the already computed Result; it does not repeat the calculation.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double H_c, double beta, double betaBar, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Slots 8 to 10 hold the symbol names and 11 to 13 the formatted inputs. The
                // moment result sits in 14, wrapped in the non-italic marker at index 5.
                AddEquationToLog("{6} = {7} * (abs({8}*({9} - {10}))) = {7} * (abs({11}*({12} - {13}))) = {5}{14}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(438),
                                    TimesFactor.ToSmartString(DataType.Int),
                                    DisplayName(297),
                                    DisplayName(95),DisplayName(96),
                                    H_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    beta.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    betaBar.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                          "p. 13-10",
                          EQuationPriority.High);
            }
            else
            {
                // With no factor shown, the symbol, value and result slots each move down by one
                // index.
                AddEquationToLog("{6} = abs({7}*({8} - {9})) = abs({10}*({11} - {12})) = {5}{13}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(438),
                                    DisplayName(297),
                                    DisplayName(95),DisplayName(96),
                                    H_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    beta.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    betaBar.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                          "p. 13-10",
                          EQuationPriority.High);
            }
        }
        #endregion



    }
}
