/*
 * Returns a single length as is or multiplied by a caller-supplied factor, and records the step in
 * the equation log when logging is on. The two Calc overloads share WriteToLog, with the
 * factorless one passing 1.0, and neither keeps any state between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    #region Effective Length Mode 2

    /// <summary>
    /// Helper static class for calculating the effective length using Mode 2.
    /// </summary>
    public class EqEffectiveLengthMode2 : EqEquation
    {

        #region Private Methods

        /// <summary>
        /// Takes the already computed result instead of recalculating, so the log cannot differ
        /// from what Calc returns.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_effnc, double Result)
        {
            // With the factor shown, the line reads symbol = factor * (input) = factor * (value) =
            // result; otherwise it shows only the symbol, the input name and the result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ThroatResistanceMode2)
                    ,TimesFactor.ToSmartString(DataType.Ratio)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.WeldLengthWorthIgnore)
                    ,l_effnc.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                }, @"pt.1-8 Tables 6.4, 6.5, 6.6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = {7} = {5}{9}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ThroatResistanceMode2)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.WeldLengthWorthIgnore)
                    ,l_effnc.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                }, @"pt.1-8 Tables 6.4, 6.5, 6.6", EQuationPriority.High);
            }
        }

        #endregion

        #region Public Methods

        /// <param name="TimesFactor">
        /// Past by user formula that must be used to multiply the equation.
        /// </param>
        /// <inheritdoc cref="Calc(double)"/>
        public static double Calc(double TimesFactor, double l_effnc)
        {
            // For example, factor 0.9 and l_effnc 200 give 180, and a factor of 0 gives 0 whatever
            // the length.
            double EqEffectLengthMode2 = TimesFactor * l_effnc;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, l_effnc, EqEffectLengthMode2);
            }
            return EqEffectLengthMode2;
        }

        /// <summary>
        /// Calculates Effective length mode 2 based on l_effnc.
        /// </summary>
        /// <remarks>
        /// <para>EC3-1-8 pt. 1-8 Tables 6.4, 6.5, 6.6.</para>
        /// </remarks>
        public static double Calc(double l_effnc)
        {
            // Without a factor the result is l_effnc itself; the method still routes the value
            // through the log so the report shows this step.
            double EqEffectivelength = l_effnc;

            if (IsLogginActive())
            {
                WriteToLog(1.0, l_effnc, EqEffectivelength);
            }

            return EqEffectivelength;
        }
        #endregion
    }
    #endregion
}
