/*
 * Computes the web slenderness lambda_w for shear buckling as the square root of
 * f_yw/(sqrt(3)*tau_cre), optionally multiplied by a factor. When logging is active it records the
 * substituted formula. Both overloads compute before logging, so the logging state never changes
 * the returned value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Web slenderness for shear buckling, lambda_w = (f_yw/(3^0.5*tau_cr,e))^0.5 (Cl. 8.4.2.2).
    /// Example: f_yw = 250, tau_cr,e = 250/3^0.5 give 1.
    /// </summary>
    public class EqWebSlendernessRatioForShearBuckling : EqEquation
    {
        /// <summary>
        /// f_yw and tau_cre are rendered as stresses and the slenderness as unitless. Both roots
        /// are shown as powers of 0.5 between index-1 tokens.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double f_yw, double tau_cre, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}/(3{1}0.5{1}*{9})){1}0.5{1}) = {7} * (({10}/(3{1}0.5{1}*{11})){1}0.5{1}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("lambda_w"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("f_yw"), Nomenclature.DisplayName("tau_cre"), f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), tau_cre.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "Cl. 8.4.2.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7}/(3{1}0.5{1}*{8})){1}0.5{1} = ({9}/(3{1}0.5{1}*{10})){1}0.5{1} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("lambda_w"), Nomenclature.DisplayName("f_yw"), Nomenclature.DisplayName("tau_cre"), f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), tau_cre.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "Cl. 8.4.2.2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double f_yw, double tau_cre)
        {
            // The roots are nested: sqrt(3)*tau_cre first, then the square root of the ratio. The
            // factor multiplies lambda itself, after the outer root. A negative ratio makes
            // Math.Sqrt return NaN, and a zero tau_cre gives infinity.
            double Result = TimesFactor * (Math.Sqrt(f_yw / (Math.Sqrt(3.0) * tau_cre)));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, f_yw, tau_cre, Result);
            return Result;
        }

        public static double Calc(double f_yw, double tau_cre)
        {
            // Example: f_yw = 250, tau_cre = 36.08 give sqrt(250/62.49) ≈ 2.0.
            double Result = Math.Sqrt(f_yw / (Math.Sqrt(3.0) * tau_cre));
            if (IsLogginActive())
                WriteCalcToLog(1.0, f_yw, tau_cre, Result);
            return Result;
        }
    }
}
