/*
 * Computes the characteristic concrete edge resistance of one anchor, with an optional multiplier.
 * The inputs are a coefficient, the diameter and a length each raised to a caller-supplied
 * exponent, the concrete strength, and the edge distance raised to 1.5. The exponents alpha and
 * beta are inputs rather than constants, so the caller must work them out before calling. The
 * result is fixed before logging, and the log shows every symbol and each value with its unit
 * type.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Concrete edge resistance of one anchor in shear, V0_Rk,c = k_5*d^alpha*l_f^beta*f_ck^0.5*c_1^1.5.
    /// Example: k_5 = 1.7, d = 20, alpha = beta = 0, f_ck = 25, c_1 = 100 give 8.5*1000 = 8500.
    /// </summary>
    public class EqFastenerTensionSingleConcreteEdgeCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// Lengths, stress and the result are formatted with their unit types, while k_5, alpha and
        /// beta are unitless. In the multiplied form, slot 7 is repeated outside the parentheses in
        /// both halves of the equation.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double k_5, double d, double alpha, double l_f, double beta, double f_ck, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}{10}{1}*{11}{1}{12}{1}*{13}{1}0.5{1}*{14}{1}1.5{1}) = {7} * ({15}*{16}{1}{17}{1}*{18}{1}{19}{1}*{20}{1}0.5{1}*{21}{1}1.5{1}) = {5}{22}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V0_Rkc"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("k_5"), Nomenclature.DisplayName("d"), Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("l_f"), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("f_ck"), Nomenclature.DisplayName("c_1"), k_5.ToSmartString(DataType.Unitless), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha.ToSmartString(DataType.Unitless), l_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta.ToSmartString(DataType.Unitless), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}{1}{9}{1}*{10}{1}{11}{1}*{12}{1}0.5{1}*{13}{1}1.5{1} = {14}*{15}{1}{16}{1}*{17}{1}{18}{1}*{19}{1}0.5{1}*{20}{1}1.5{1} = {5}{21}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V0_Rkc"), Nomenclature.DisplayName("k_5"), Nomenclature.DisplayName("d"), Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("l_f"), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("f_ck"), Nomenclature.DisplayName("c_1"), k_5.ToSmartString(DataType.Unitless), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha.ToSmartString(DataType.Unitless), l_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta.ToSmartString(DataType.Unitless), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double k_5, double d, double alpha, double l_f, double beta, double f_ck, double c_1)
        {
            // Math.Pow(x, 0) is 1 for any x, so alpha = beta = 0 drops d and l_f from the product.
            // With alpha = 0.1 and d = 20, the term 20^0.1 is about 1.349, which lifts the class
            // example's 8500 to about 11470. A negative base with a fractional exponent gives NaN.
            double Result = TimesFactor * (k_5 * Math.Pow(d, alpha) * Math.Pow(l_f, beta) * Math.Sqrt(f_ck) * Math.Pow(c_1, 1.5));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, k_5, d, alpha, l_f, beta, f_ck, c_1, Result);
            return Result;
        }

        /// <summary>
        /// Passes 1.0 to the shared writer, and MustApplyTimesFactor decides whether the multiplier
        /// is shown.
        /// </summary>
        public static double Calc(double k_5, double d, double alpha, double l_f, double beta, double f_ck, double c_1)
        {
            // c_1 = 0 makes the whole product 0, because 0^1.5 is 0.
            double Result = k_5 * Math.Pow(d, alpha) * Math.Pow(l_f, beta) * Math.Sqrt(f_ck) * Math.Pow(c_1, 1.5);
            if (IsLogginActive())
                WriteCalcToLog(1.0, k_5, d, alpha, l_f, beta, f_ck, c_1, Result);
            return Result;
        }
    }
}
