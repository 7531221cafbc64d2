/*
 * Tests whether the slenderness term L_b·d/t² is at most 0.08·E/F_y and returns the boolean. When
 * logging is active, the comparison is logged under Sec. F11.2. There is a single Calc with no
 * TimesFactor form, and WriteToLog prints the result with bool.ToString.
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
    public class EqBothFlangesLTBLimit1 : EqEquation
    {
        #region Logging
        private static void WriteToLog(double L_b, double d, double t, double E, double F_y, bool Result)
        {
            // The {1}2{1} markers wrap the exponent 2 on t in the rendered text, matching Pow(t,
            // 2) in Calc.
            AddEquationToLog("{6} = (" + "{7}" + "*" + "{8}" + ")/" + "{9}" + "{1}2{1}" + "<=0.08*" + "{10}" + "/" + "{11}" + " = (" + "{12}" + "*" + "{13}" + ")/" + "{14}" + "{1}2{1}" + "<=0.08*" + "{15}" + "/" + "{16}" + " = " + "{5}" + "{17}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_pd), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), L_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), E.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), Result.ToString() }, "Sec. F11.2", EQuationPriority.High);
        }
        #endregion

        #region Calc Functions
        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static bool Calc(double L_b, double d, double t, double E, double F_y)
        {
            // Example: L_b = 100, d = 10 and t = 1 give 1000; E = 29000 and F_y = 50 give 0.08 ×
            // 580 = 46.4, so the result is false. With positive L_b and d, a t of zero makes the
            // left side infinite, which is also false.
            var LABEL = (L_b * d / System.Math.Pow(t, 2)) <= 0.08 * E / F_y + MathExtensions.MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteToLog(L_b, d, t, E, F_y, LABEL);
            }

            return LABEL;
        }
        #endregion
    }
}
