/*
 * Checks whether y_4 exceeds a_b and, when equation logging is on, records the comparison and its
 * true or false outcome.
 */
using MathExtensions;
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations {
    public class EqBasePlateISectionWithFourBoltsAlphaLimit2 : EqEquation {
        #region Logging
		
        private static void WriteToLog(Double y_4, double a_b, bool Result) {
            AddEquationToLog("{6} = {7}>{8} = {9}>{10} = {5}{11}{5}",
                             new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                             NomenclatureBasePlate.DisplayName(EN.L_limit2),
                             NomenclatureBasePlate.DisplayName(EN.y_4),
                             NomenclatureBasePlate.DisplayName(EN.a_b),
                             y_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                             a_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                             Result.ToString() },
                             "DG7 Sec 10.1",
                             EQuationPriority.Medium);
        }

        #endregion Logging
		
        #region Methods
		
        /// <summary>
        /// The comparison is strict and shifted by MathEx.ZERO, so y_4 must exceed a_b by more than
        /// that tolerance. For example, y_4 = 50 and a_b = 40 give true for any tolerance under 10,
        /// while equal values fail for a non-negative tolerance. The log shows the comparison
        /// without the tolerance.
        /// </summary>
        public static Boolean Calc(Double y_4, double a_b) {
            Boolean _result = y_4 > a_b + MathEx.ZERO;
            if (IsLogginActive())
                WriteToLog(y_4, a_b, _result);
            return _result;
        }
		
        #endregion Methods
    }
}
