/*
 * Evaluates the prying force Q on a tension connection from the lever arms, the applied tension,
 * the material and geometry factors and the plate thickness. An optional TimesFactor multiplies
 * the whole result. Both Calc overloads compute first and then log only when logging is active.
 * WriteCalcToLog prints the formula twice, once with symbol names and once with values, under "Cl.
 * 10.4.7". No input is range-checked and the result is never clamped.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Prying force Q = l_v/(2*l_e)*(T_e - beta*eta*f_o*b_e*t^4/(27*l_e*l_v^2)) (Cl. 10.4.7). Example:
    /// l_v = 40, l_e = 30, T_e = 100000, beta = 2, eta = 1.5, f_o = 700, b_e = 100, t = 20 give
    /// (40/60)*(100000 - 2*1.5*700*100*160000/(27*30*1600)) = 49382.7.
    /// </summary>
    public class EqPryingForce : EqEquation
    {
        /// <summary>
        /// In the factor template, {8} (l_v) and {9} (l_e) are each referenced twice, and so are
        /// their value slots {16} and {17}. This lets one array entry fill both places where the
        /// symbol appears. Exponents are written between {1} tokens.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double l_v, double l_e, double T_e, double beta, double eta, double f_o, double b_e, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/(2*{9})*({10} - {11}*{12}*{13}*{14}*{15}{1}4{1}/(27*{9}*{8}{1}2{1}))) = {7} * ({16}/(2*{17})*({18} - {19}*{20}*{21}*{22}*{23}{1}4{1}/(27*{17}*{16}{1}2{1}))) = {5}{24}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Q"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("l_v"), Nomenclature.DisplayName("l_e"), Nomenclature.DisplayName("T_e"), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("eta"), Nomenclature.DisplayName("f_o"), Nomenclature.DisplayName("b_e"), Nomenclature.DisplayName("t"), l_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), T_e.ToSmartString(DataType.Force, "{2}[", "]{2}"), beta.ToSmartString(DataType.Unitless), eta.ToSmartString(DataType.Unitless), f_o.ToSmartString(DataType.Stress, "{2}[", "]{2}"), b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 10.4.7", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/(2*{8})*({9} - {10}*{11}*{12}*{13}*{14}{1}4{1}/(27*{8}*{7}{1}2{1})) = {15}/(2*{16})*({17} - {18}*{19}*{20}*{21}*{22}{1}4{1}/(27*{16}*{15}{1}2{1})) = {5}{23}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Q"), Nomenclature.DisplayName("l_v"), Nomenclature.DisplayName("l_e"), Nomenclature.DisplayName("T_e"), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("eta"), Nomenclature.DisplayName("f_o"), Nomenclature.DisplayName("b_e"), Nomenclature.DisplayName("t"), l_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), T_e.ToSmartString(DataType.Force, "{2}[", "]{2}"), beta.ToSmartString(DataType.Unitless), eta.ToSmartString(DataType.Unitless), f_o.ToSmartString(DataType.Stress, "{2}[", "]{2}"), b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 10.4.7", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double l_v, double l_e, double T_e, double beta, double eta, double f_o, double b_e, double t)
        {
            // t is raised to the fourth power and l_v is squared, so the subtracted term grows
            // quickly with plate thickness. Example: l_v 50, l_e 25, T_e 80000, beta 1, eta 1.5,
            // f_o 500, b_e 80, t 10 give 600000000/1687500 ≈ 355.6. Then 1*(80000 - 355.6) ≈
            // 79644.4. When that term exceeds T_e, the result is negative. A zero l_e or l_v
            // divides by zero and yields an infinite or NaN value.
            double Result = TimesFactor * (l_v / (2.0 * l_e) * (T_e - beta * eta * f_o * b_e * Math.Pow(t, 4.0) / (27.0 * l_e * Math.Pow(l_v, 2.0))));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, l_v, l_e, T_e, beta, eta, f_o, b_e, t, Result);
            return Result;
        }

        public static double Calc(double l_v, double l_e, double T_e, double beta, double eta, double f_o, double b_e, double t)
        {
            // This is the same expression without the factor, logged with 1.0.
            double Result = l_v / (2.0 * l_e) * (T_e - beta * eta * f_o * b_e * Math.Pow(t, 4.0) / (27.0 * l_e * Math.Pow(l_v, 2.0)));
            if (IsLogginActive())
                WriteCalcToLog(1.0, l_v, l_e, T_e, beta, eta, f_o, b_e, t, Result);
            return Result;
        }
    }
}
