/*
 * Computes the Eq. 9-15 coefficient from L_b, d and d_ct as the larger of (3 + ln(L_b/d))(1 −
 * d_ct/d) and 1.84, optionally scaled by TimesFactor, and logs it with high priority. The Calc
 * overloads compute first and log only while IsLogginActive is true. The private WriteToLog
 * renders both the symbolic form and the substituted form.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Equation
    /// 
    /// Eq. 9-15
    /// </summary>
    public class EqBothFlangesCbCoefficientCaseA : EqEquation
    {
        #region Logging
        private static void WriteToLog(double TimesFactor, double L_b, double d, double d_ct, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // All three inputs are formatted as lengths, while the result is formatted with
                // DataType.None because both ratios cancel the units. Slot 9 (the d symbol)
                // appears twice, since d divides both L_b and d_ct.
                AddEquationToLog("{6} = " + "{7}" + " * (Max((3 + ln(" + "{8}" + "/" + "{9}" + "))*(1 - " + "{10}" + "/" + "{9}" + "), 1.84)) = " + "{7}" + " * (Max((3 + ln(" + "{11}" + "/" + "{12}" + "))*(1 - " + "{13}" + "/" + "{12}" + "), 1.84)) = " + "{5}" + "{14}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cb), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_ct), L_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.None) }, "Eq. 9-15", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = Max((3 + ln(" + "{7}" + "/" + "{8}" + "))*(1 - " + "{9}" + "/" + "{8}" + "), 1.84) = Max((3 + ln(" + "{10}" + "/" + "{11}" + "))*(1 - " + "{12}" + "/" + "{11}" + "), 1.84) = " + "{5}" + "{13}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_ct), L_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.None) }, "Eq. 9-15", EQuationPriority.High);
            }
        }
        #endregion

        #region Calc Functions
        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double TimesFactor, double L_b, double d, double d_ct)
        {
            // The factor multiplies after the Max, so the 1.84 floor is scaled too: with
            // TimesFactor 2 the smallest result is 3.68. System.Math.Log of a zero or negative
            // ratio yields negative infinity or NaN, and that value is then passed into
            // MathEx.Max.
            var LABEL = TimesFactor * MathExtensions.MathEx.Max(((3 + System.Math.Log(L_b / d)) * (1 - d_ct / d)), 1.84);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_b, d, d_ct, LABEL);
            }

            return LABEL;
        }

        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double L_b, double d, double d_ct)
        {
            // Example: L_b/d = e gives ln = 1, so the first factor is 4; with d_ct/d = 0.25 the
            // product is 4 × 0.75 = 3.0, which is above 1.84. With L_b = d, ln = 0 and d_ct/d =
            // 0.5 give 1.5, so the floor 1.84 is returned.
            var LABEL = MathExtensions.MathEx.Max(((3 + System.Math.Log(L_b / d)) * (1 - d_ct / d)), 1.84);

            if (IsLogginActive())
            {
                WriteToLog(1, L_b, d, d_ct, LABEL);
            }

            return LABEL;
        }
        #endregion
    }
}
