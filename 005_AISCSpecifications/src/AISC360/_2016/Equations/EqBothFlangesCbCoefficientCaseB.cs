/*
 * Computes the Eq. 9-16 coefficient as (c_b/c_t)(3 + ln(L_b/d))(1 − d_ct/d), capped above at 1.84
 * and optionally scaled by TimesFactor, then logs it. It has the same shape as the Case A
 * coefficient but adds the c_b/c_t ratio and uses Min instead of Max. As a result, 1.84 is a
 * ceiling here rather than a floor. Calc computes first and calls WriteToLog only when
 * IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Equation
    /// 
    /// Eq. 9-16
    /// </summary>
    public class EqBothFlangesCbCoefficientCaseB : EqEquation
    {
        #region Logging
        /// <summary>
        /// The c_b parameter is printed under the C_bot symbol name. Every input is formatted as a
        /// length, and the result is formatted as dimensionless.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c_b, double c_t, double L_b, double d, double d_ct, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slot 11 (the d symbol) and slot 16 (the d value) each appear twice, because d
                // divides both L_b and d_ct in the formula.
                AddEquationToLog("{6} = " + "{7}" + " * (Min((" + "{8}" + "/" + "{9}" + ")*(3 + ln(" + "{10}" + "/" + "{11}" + "))*(1 - " + "{12}" + "/" + "{11}" + "), 1.84)) = " + "{7}" + " * (Min((" + "{13}" + "/" + "{14}" + ")*(3 + ln(" + "{15}" + "/" + "{16}" + "))*(1 - " + "{17}" + "/" + "{16}" + "), 1.84)) = " + "{5}" + "{18}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cb), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_bot), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_ct), c_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.None) }, "Eq. 9-16", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = Min((" + "{7}" + "/" + "{8}" + ")*(3 + ln(" + "{9}" + "/" + "{10}" + "))*(1 - " + "{11}" + "/" + "{10}" + "), 1.84) = Min((" + "{12}" + "/" + "{13}" + ")*(3 + ln(" + "{14}" + "/" + "{15}" + "))*(1 - " + "{16}" + "/" + "{15}" + "), 1.84) = " + "{5}" + "{17}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_bot), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_ct), c_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.None) }, "Eq. 9-16", EQuationPriority.High);
            }
        }
        #endregion

        #region Calc Functions
        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double TimesFactor, double c_b, double c_t, double L_b, double d, double d_ct)
        {
            // The ceiling is applied before scaling, so TimesFactor 1.5 can return up to 2.76. A
            // c_t of zero makes the ratio infinite or NaN, and a zero or negative L_b/d makes the
            // logarithm negative infinity or NaN.
            var LABEL = TimesFactor * MathExtensions.MathEx.Min((c_b / c_t) * (3 + System.Math.Log(L_b / d)) * (1 - d_ct / d), 1.84);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, c_b, c_t, L_b, d, d_ct, LABEL);
            }

            return LABEL;
        }

        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double c_b, double c_t, double L_b, double d, double d_ct)
        {
            // Example: c_b/c_t = 0.5, L_b = d (so ln = 0) and d_ct/d = 0.5 give 0.5 × 3 × 0.5 =
            // 0.75, which is below the cap. With c_b/c_t = 2, L_b/d = e and d_ct/d = 0.25, the
            // product is 2 × 4 × 0.75 = 6.0, which is capped to 1.84.
            var LABEL = MathExtensions.MathEx.Min((c_b / c_t) * (3 + System.Math.Log(L_b / d)) * (1 - d_ct / d), 1.84);

            if (IsLogginActive())
            {
                WriteToLog(1, c_b, c_t, L_b, d, d_ct, LABEL);
            }

            return LABEL;
        }
        #endregion
    }
}
