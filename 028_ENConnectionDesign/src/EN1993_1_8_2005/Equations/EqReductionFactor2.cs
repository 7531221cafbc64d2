/*
 * Computes a second reduction factor with the same shape as the first but a coefficient of 5.2: 1
 * ÷ sqrt(1 + 5.2 × (b_efftwc × t_wc ÷ A_vc)²). The larger coefficient makes it fall faster as the
 * ratio grows. Each Calc overload returns the value and, when IsLogginActive is true, hands every
 * argument to WriteToLog. WriteToLog chooses the factored or plain template.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;
#region pt.1-8 Table 6.3 equation  
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    /// <remarks>
    /// *S* omega2 *S*, b_efftwc , t_{wc}, A_vc
    /// </remarks>
    public class EqReductionFactor2 : EqEquation
    {
        /// <summary>
        /// TimesFactor multiplies the value after the root and division.
        /// </summary>
        public static double Calc(double TimesFactor, double b_efftwc, double t_wc, double A_vc)
        {
            // Example: the same inputs as the 1.3 variant (ratio 0.5) give 5.2*0.25 = 1.3, and
            // 1/sqrt(2.3) ≈ 0.659. At a ratio of 0 the result is 1.
            double result = TimesFactor * (1 / Math.Sqrt(1 + 5.2 * Math.Pow(b_efftwc * t_wc / A_vc, 2)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_efftwc, t_wc, A_vc, result);
            return result;
        }
        public static double Calc(double b_efftwc, double t_wc, double A_vc)
        {
            double result = 1 / Math.Sqrt(1 + 5.2 * Math.Pow(b_efftwc * t_wc / A_vc, 2));
            if (IsLogginActive())
                WriteToLog(1, b_efftwc, t_wc, A_vc, result);
            return result;
        }
        /// <summary>
        /// Formats exactly as the 1.3 variant except for the omega_2 symbol and the 5.2 text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_efftwc, double t_wc, double A_vc, double Result)
        {

            // Decides whether the factor appears in the logged line.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The coefficient 5.2 is written literally in the template, so changing it in Calc
                // requires changing both templates too. Values start at index 11 and the result
                // sits at 14.
                AddEquationToLog(
@"{6} = {7} * (1/(1 + 5.2*({8}*{9}/{10}){1}2{1}){1}1/2{1}) = {7} * (1/(1 + 5.2*({11}*{12}/{13}){1}2{1}){1}1/2{1}) = {5}{14}{5}",
new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.omega_2),TimesFactor.ToSmartString(DataType.RadioIntegerFactor),NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.b_efftwc),
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_wc), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.A_vc),
b_efftwc.ToSmartString(DataType.Length , "{2}[", "]{2}"),t_wc.ToSmartString(DataType.Length , "{2}[", "]{2}"),A_vc.ToSmartString(DataType.Area, "{2}[", "]{2}"),
Result.ToSmartString(DataType.RadioIntegerFactor)},
"pt.1-8 Table 6.3", EQuationPriority.Low);
            }

            else
            {
                // Unfactored template: symbols 7 to 9, values 10 to 12, result 13.
                AddEquationToLog(
 @"{6} = 1/(1 + 5.2*({7}*{8}/{9}){1}2{1}){1}1/2{1} = 1/(1 + 5.2*({10}*{11}/{12}){1}2{1}){1}1/2{1} = {5}{13}{5}",
 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.omega_2),NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.b_efftwc),
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_wc), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.A_vc),
b_efftwc.ToSmartString(DataType.Length, "{2}[", "]{2}"),t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),A_vc.ToSmartString(DataType.Area, "{2}[", "]{2}"),
Result.ToSmartString(DataType.RadioIntegerFactor)},
 "pt.1-8 Table 6.3", EQuationPriority.Low);
            }


        }
    }
}
#endregion
