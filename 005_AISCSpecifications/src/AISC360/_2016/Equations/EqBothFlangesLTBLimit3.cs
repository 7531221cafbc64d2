/*
 * Tests whether L_b·d/t² exceeds 1.9·E/F_y and logs the comparison under Sec. F11.2 when logging
 * is active. It uses the same left and right sides as the ≤ 1.9 check. For any non-NaN inputs,
 * exactly one of the two returns true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Equation
    /// 
    /// Sec. F11.2
    /// </summary>
    public class EqBothFlangesLTBLimit3 : EqEquation
    {
        #region Logging
        private static void WriteToLog(double L_b, double d, double t, double E, double F_y, bool Result)
        {
            // The log shows the L_r symbol on the left and the strict > sign. Values are
            // substituted in the same order as the Calc parameters.
            AddEquationToLog("{6} = (" + "{7}" + "*" + "{8}" + ")/" + "{9}" + "{1}2{1}" + ">1.9*" + "{10}" + "/" + "{11}" + " = (" + "{12}" + "*" + "{13}" + ")/" + "{14}" + "{1}2{1}" + ">1.9*" + "{15}" + "/" + "{16}" + " = " + "{5}" + "{17}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_r), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), L_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), E.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), Result.ToString() }, "Sec. F11.2", EQuationPriority.High);
        }
        #endregion

        #region Calc Functions
        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static bool Calc(double L_b, double d, double t, double E, double F_y)
        {
            // Example: a slenderness term of 1200 against 1102 returns true. A NaN term, such as
            // L_b·d = 0 with t = 0, returns false both here and in the ≤ check.
            var LABEL = (L_b * d / System.Math.Pow(t, 2)) > 1.9 * E / F_y + MathExtensions.MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteToLog(L_b, d, t, E, F_y, LABEL);
            }

            return LABEL;
        }
        #endregion
    }
}
