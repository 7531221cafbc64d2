/*
 * Tests whether L_b·d/t² is at most 1.9·E/F_y and logs the comparison under Sec. F11.2 when
 * logging is active. It uses the same slenderness term as the 0.08 limit but a larger bound. A
 * single Calc returns the boolean directly.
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
    public class EqBothFlangesLTBLimit2 : EqEquation
    {
        #region Logging
        private static void WriteToLog(double L_b, double d, double t, double E, double F_y, bool Result)
        {
            // This template matches the 0.08 check except for the constant and the L_pd2 symbol
            // shown on the left.
            AddEquationToLog("{6} = (" + "{7}" + "*" + "{8}" + ")/" + "{9}" + "{1}2{1}" + "<=1.9*" + "{10}" + "/" + "{11}" + " = (" + "{12}" + "*" + "{13}" + ")/" + "{14}" + "{1}2{1}" + "<=1.9*" + "{15}" + "/" + "{16}" + " = " + "{5}" + "{17}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_pd2), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), L_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), E.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), Result.ToString() }, "Sec. F11.2", EQuationPriority.High);
        }
        #endregion

        #region Calc Functions
        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static bool Calc(double L_b, double d, double t, double E, double F_y)
        {
            // Example: L_b = 100, d = 10 and t = 1 give 1000, against 1.9 × 29000/50 = 1102, so
            // the result is true. For non-NaN inputs this is exactly the negation of the > 1.9
            // check, because both use the same right side.
            var LABEL = (L_b * d / System.Math.Pow(t, 2)) <= 1.9 * E / F_y + MathExtensions.MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteToLog(L_b, d, t, E, F_y, LABEL);
            }

            return LABEL;
        }
        #endregion
    }
}
