/*
 * Returns the smallest of three coefficients, optionally multiplied by a scale factor, and records
 * the formula with its actual values when equation logging is switched on. Both Calc overloads
 * compute the result first and log afterwards, so the logged result is exactly the one returned.
 * The overload without a factor passes 1 to the logger as the factor. The logger chooses one of
 * two templates depending on MustApplyTimesFactor, so the factor appears in the log text only when
 * that check says it should.
 */
using MathExtensions;
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations {
    public class EqBasePlateISectionWithFourBoltsAlpha2 : EqEquation {
        #region Logging
		
        /// <summary>
        /// The first six array entries fill placeholders {0} to {5}, where {2} wraps each input
        /// value and {5} wraps the result. The named values therefore begin at index 6, and every
        /// template index must stay aligned with the array order. Inputs are formatted as lengths,
        /// while the result is formatted with the General type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_c, double alpha_d, double alpha_e, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, {9}, {10})) = {7} * (min({11}, {12}, {13})) = {5}{14}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 NomenclatureBasePlate.DisplayName(EN.ALPHA_2),
                                 TimesFactor.ToSmartString(DataType.General),
                                 NomenclatureBasePlate.DisplayName(EN.alpha_c),
                                 NomenclatureBasePlate.DisplayName(EN.alpha_d),
                                 NomenclatureBasePlate.DisplayName(EN.alpha_e),
                                 alpha_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 alpha_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 alpha_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.General) },
                                 "DG7 Sec 10.1",
                                 EQuationPriority.Medium);

            else
                AddEquationToLog("{6} = min({7}, {8}, {9}) = min({10}, {11}, {12}) = {5}{13}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                  NomenclatureBasePlate.DisplayName(EN.ALPHA_2),
                                  NomenclatureBasePlate.DisplayName(EN.alpha_c),
                                  NomenclatureBasePlate.DisplayName(EN.alpha_d),
                                  NomenclatureBasePlate.DisplayName(EN.alpha_e),
                                  alpha_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  alpha_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  alpha_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.General) },
                                  "DG7 Sec 10.1",
                                  EQuationPriority.Medium);
        }

        #endregion Logging
		
        #region Methods
		
        public static Double Calc(double TimesFactor, double alpha_c, double alpha_d, double alpha_e) {
            // The nested Math.Min takes the minimum of all three values. For example, 0.8, 0.6 and
            // 0.9 give 0.6, and a factor of 2 turns that into 1.2. A NaN input makes the result
            // NaN.
            Double _result = TimesFactor * Math.Min(alpha_c, Math.Min(alpha_d, alpha_e));
            if (IsLogginActive())
                WriteToLog(TimesFactor, alpha_c, alpha_d, alpha_e, _result);
            return _result;
        }

        public static Double Calc(double alpha_c, double alpha_d, double alpha_e) {
            // Computes the same minimum without scaling, so it returns the same value as the first
            // overload called with a factor of 1.
            Double _result = Math.Min(alpha_c, Math.Min(alpha_d, alpha_e));
            if (IsLogginActive())
                WriteToLog(1, alpha_c, alpha_d, alpha_e, _result);
            return _result;
        }
		
        #endregion Methods
    }
}
