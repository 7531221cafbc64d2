/*
 * Computes a web slenderness as 0.932 times the square root of effective width times depth times
 * yield strength, divided by the elastic modulus times the web thickness squared. An optional
 * multiplier scales the result. Calc evaluates the expression and, only if IsLogginActive is true,
 * passes every input and the result to WriteToLog for a symbolic and substituted record. Nothing
 * is stored between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    using System;

    public class EqPlateSlenderness : EqEquation
    {
        /// <summary>
        /// The result is formatted as DataType.General, matching a dimensionless value, while
        /// widths and thickness use Length_Large and both f_ywc and Es use Stress. The names start
        /// at {6} after the six fixed tokens.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_effcwc, double d_wc, double f_ywc, double Es, double t_wc, double Result)
        {
            // When the factor is applied, it is written ahead of the bracketed expression and
            // every later placeholder index shifts up by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.932*({8}*{9}*{10}/({11}*{12}{1}2{1})){1}1/2{1}) = {7} * (0.932*({13}*{14}*{15}/({16}*{17}{1}2{1})){1}1/2{1}) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Lamda_cwc), TimesFactor.ToSmartString(DataType.General), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.b_eff_cwc), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Depth1), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.f_yw), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.E_s), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.t_w), b_effcwc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), d_wc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Es.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), Result.ToSmartString(DataType.General) }, "[EC3-8] Eq.6.13c", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.932*({7}*{8}*{9}/({10}*{11}{1}2{1})){1}1/2{1} = 0.932*({12}*{13}*{14}/({15}*{16}{1}2{1})){1}1/2{1} = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Lamda_cwc), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.b_eff_cwc), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Depth1), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.f_yw), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.E_s), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.t_w), b_effcwc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), d_wc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Es.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), Result.ToSmartString(DataType.General) }, "[EC3-8] Eq.6.13c", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: b_effcwc = 200, d_wc = 300, f_ywc = 250, Es = 200000 and t_wc = 10 give
        /// (15,000,000/20,000,000) = 0.75. Its root is 0.866, and 0.932 times that is 0.807. A zero
        /// Es or t_wc makes the denominator zero, so the double result becomes infinity, or NaN if
        /// the numerator is also zero. A negative product under the root also yields NaN.
        /// </summary>
        public static double Calc(double TimesFactor, double b_effcwc, double d_wc, double f_ywc, double Es, double t_wc)
        {
            double result = TimesFactor * (0.932 * System.Math.Sqrt((b_effcwc * d_wc * f_ywc) / (Es * System.Math.Pow(t_wc, 2.0))));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_effcwc, d_wc, f_ywc, Es, t_wc, result);
            }
            return result;
        }

        /// <summary>
        /// Same expression without the multiplier. It logs with 1.0.
        /// </summary>
        public static double Calc(double b_effcwc, double d_wc, double f_ywc, double Es, double t_wc)
        {
            double result = 0.932 * System.Math.Sqrt((b_effcwc * d_wc * f_ywc) / (Es * System.Math.Pow(t_wc, 2.0)));
            if (IsLogginActive())
            {
                WriteToLog(1.0, b_effcwc, d_wc, f_ywc, Es, t_wc, result);
            }
            return result;
        }

    }
}
