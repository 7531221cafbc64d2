/*
 * Computes a plate slenderness value as 0.932 × sqrt(b_effcwc × d_wc × f_ywc ÷ (Es × t_wc²)) and
 * can log the worked equation. The result is a dimensionless factor, so the log prints it without
 * units, while the inputs carry length and stress units. Both Calc overloads evaluate first and
 * call WriteToLog only when IsLogginActive is true. MustApplyTimesFactor then selects the template
 * that shows the scaling factor.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;

#region pt.1-8 Eq.6.13c 
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    /// <remarks>
    /// *S* b_effcwc *S*, d_wc *S*, f_ywc, f_ywc , Es , t_wc
    /// </remarks>
    public class EqPlateSlenderness : EqEquation
    {
        /// <summary>
        /// TimesFactor multiplies the slenderness after the square root, not the values under it.
        /// </summary>
        public static double Calc(double TimesFactor, double b_effcwc, double d_wc, double f_ywc, double Es, double t_wc)
        {
            // Example: b_effcwc = 200, d_wc = 300, f_ywc = 355, Es = 210000, t_wc = 10 gives
            // 21,300,000/21,000,000 ≈ 1.0143. Its root is ≈ 1.0071, and 0.932 times that ≈ 0.939.
            // A t_wc or Es of 0 gives infinity; a negative product under the root gives NaN. No
            // exception is raised.
            double result = TimesFactor * (0.932 * Math.Sqrt(b_effcwc * d_wc * f_ywc / (Es * Math.Pow(t_wc, 2))));
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_effcwc, d_wc, f_ywc, Es, t_wc, result);
            return result;
        }
        /// <summary>
        /// Same formula without scaling; the logged factor is 1.
        /// </summary>
        public static double Calc(double b_effcwc, double d_wc, double f_ywc, double Es, double t_wc)
        {
            double result = 0.932 * Math.Sqrt(b_effcwc * d_wc * f_ywc / (Es * Math.Pow(t_wc, 2)));
            if (IsLogginActive())
                WriteToLog(1, b_effcwc, d_wc, f_ywc, Es, t_wc, result);
            return result;
        }
        /// <summary>
        /// Es is formatted as a stress, and the result as a bare factor, with no unit token around
        /// it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_effcwc, double d_wc, double f_ywc, double Es, double t_wc, double Result)
        {

            // The factored template prints the factor outside the bracket on both the symbolic and
            // numeric sides.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The exponent "1/2" is written between {1} tokens in the same way as the squares.
                // Indices 8 to 12 are the five symbol names and 13 to 17 their values, in argument
                // order, with the result at 18.
                AddEquationToLog(
@"{6} = {7} * (0.932*({8}*{9}*{10}/({11}*{12}{1}2{1})){1}1/2{1}) = {7} * (0.932*({13}*{14}*{15}/({16}*{17}{1}2{1})){1}1/2{1}) = {5}{18}{5}",
new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Lambda_p), TimesFactor.ToSmartString(DataType.RadioIntegerFactor),
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.b_1), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.d_wc), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.f_ywc), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.E),NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_wc),
b_effcwc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Es.ToSmartString(DataType.Stress, "{2}[", "]{2}"),t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
Result.ToSmartString(DataType.RadioIntegerFactor)  },
"pt.1-8 Eq.6.13c", EQuationPriority.Low);
            }

            else
            {
                // The unfactored template shifts the symbol names to 7 to 11, the values to 12 to
                // 16, and the result to 17.
                AddEquationToLog(
 @"{6} = 0.932*({7}*{8}*{9}/({10}*{11}{1}2{1})){1}1/2{1} = 0.932*({12}*{13}*{14}/({15}*{16}{1}2{1})){1}1/2{1} = {5}{17}{5}",
 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Lambda_p), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.b_1), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.d_wc), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.f_ywc), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.E),NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_wc),
b_effcwc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Es.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
Result.ToSmartString(DataType.RadioIntegerFactor) },
 "pt.1-8 Eq.6.13c", EQuationPriority.Low);
            }


        }
    }
}
#endregion
