/*
 * Computes a reduction factor as 1 ÷ sqrt(1 + 1.3 × (b_efftwc × t_wc ÷ A_vc)²) and can log the
 * working. For any finite ratio the result lies in (0, 1]: it equals 1 when the ratio is 0 and
 * falls as the ratio grows. The two Calc overloads differ only in applying TimesFactor. WriteToLog
 * prints two lengths, an area and a unitless result.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;
#region pt.1-8 Table 6.3 equation  
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    /// <remarks>
    /// *S* omega1 *S*, b_efftwc , t_{wc}, A_vc
    /// </remarks>
    public class EqReductionFactor1 : EqEquation
    {
        /// <summary>
        /// The factor scales the final reduction value, so a factor above 1 can push it past 1.
        /// </summary>
        public static double Calc(double TimesFactor, double b_efftwc, double t_wc, double A_vc)
        {
            // Example: b_efftwc = 200, t_wc = 10, A_vc = 4000 gives a ratio of 0.5 and 1.3*0.25 =
            // 0.325. Then 1/sqrt(1.325) ≈ 0.869. An A_vc of 0 with a nonzero numerator gives an
            // infinite ratio and a result of 0; if the numerator is also 0 it gives NaN.
            double result = TimesFactor * (1 / Math.Sqrt(1 + 1.3 * Math.Pow(b_efftwc * t_wc / A_vc, 2)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_efftwc, t_wc, A_vc, result);
            return result;
        }
        public static double Calc(double b_efftwc, double t_wc, double A_vc)
        {
            double result = 1 / Math.Sqrt(1 + 1.3 * Math.Pow(b_efftwc * t_wc / A_vc, 2));
            if (IsLogginActive())
                WriteToLog(1, b_efftwc, t_wc, A_vc, result);
            return result;
        }
        /// <summary>
        /// A_vc is formatted as an area, both lengths as lengths, and the result as a bare factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_efftwc, double t_wc, double A_vc, double Result)
        {

            // The factored form wraps the whole expression in "{7} * (...)".
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices 8 to 10 are the symbols b_efftwc, t_wc and A_vc, 11 to 13 their values,
                // and 14 the result. The coefficient 1.3 is fixed text here as well as in Calc.
                AddEquationToLog(
@"{6} = {7} * (1/(1 + 1.3*({8}*{9}/{10}){1}2{1}){1}1/2{1}) = {7} * (1/(1 + 1.3*({11}*{12}/{13}){1}2{1}){1}1/2{1}) = {5}{14}{5}",
new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.omega_1),TimesFactor.ToSmartString(DataType.RadioIntegerFactor),NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.b_efftwc),
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_wc), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.A_vc),
b_efftwc.ToSmartString(DataType.Length , "{2}[", "]{2}"),t_wc.ToSmartString(DataType.Length , "{2}[", "]{2}"),A_vc.ToSmartString(DataType.Area, "{2}[", "]{2}"),
Result.ToSmartString(DataType.RadioIntegerFactor)},
"pt.1-8 Table 6.3", EQuationPriority.Low);
            }

            else
            {
                // The unfactored form drops {7}, and each later index moves down by one.
                AddEquationToLog(
 @"{6} = 1/(1 + 1.3*({7}*{8}/{9}){1}2{1}){1}1/2{1} = 1/(1 + 1.3*({10}*{11}/{12}){1}2{1}){1}1/2{1} = {5}{13}{5}",
 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.omega_1),NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.b_efftwc),
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_wc), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.A_vc),
b_efftwc.ToSmartString(DataType.Length, "{2}[", "]{2}"),t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),A_vc.ToSmartString(DataType.Area, "{2}[", "]{2}"),
Result.ToSmartString(DataType.RadioIntegerFactor)},
 "pt.1-8 Table 6.3", EQuationPriority.Low);
            }


        }
    }
}
#endregion
