/*
 * Checks whether y_4 lies below half of s_p and, when equation logging is on, records the
 * comparison and its true or false outcome.
 */
using MathExtensions;
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations {
    public class EqBasePlateISectionWithFourBoltsAlphaLimit1 : EqEquation {
        #region Logging
		
        private static void WriteToLog(Double y_4, double s_p, bool Result) {
            AddEquationToLog("{6} = {7}<{8}/2 = {9}<{10}/2 = {5}{11}{5}",
                             new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                             NomenclatureBasePlate.DisplayName(EN.L_limit1),
                             NomenclatureBasePlate.DisplayName(EN.y_4),
                             NomenclatureBasePlate.DisplayName(EN.s_p),
                             y_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                             s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                             Result.ToString() },
                             "DG7 Sec 10.1",
                             EQuationPriority.Medium);
        }

        #endregion Logging
		
        #region Methods
		
        /// <summary>
        /// The comparison is strict and shifted by MathEx.ZERO, so y_4 must fall below s_p / 2 by
        /// more than that tolerance. For example, s_p = 100 and y_4 = 40 give true for any
        /// tolerance under 10. The logged formula shows the plain comparison without the tolerance.
        /// </summary>
        public static Boolean Calc(Double y_4, double s_p) {
            Boolean _result = y_4 < s_p / 2 - MathEx.ZERO;
            if (IsLogginActive())
                WriteToLog(y_4, s_p, _result);
            return _result;
        }
		
        #endregion Methods
    }
}
