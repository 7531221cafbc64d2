/*
 * Calculates the shear resistance of a partial depth stiffener along its length. When logging is
 * active, it records the formula with its inputs and result. Each Calc overload does the
 * arithmetic itself before logging. The unfactored one reports a factor of 1.0, so both paths
 * share one logger.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Shear resistance of a partial depth stiffener along its length, 1.8*L_s*t_q*f_ys/(3^0.5*gamma_m0).
    /// Example: 1.8*200*10*250/(3^0.5*1.1) gives 472377.
    /// </summary>
    public class EqTransverseStiffenerShearResistance : EqEquation
    {
        /// <summary>
        /// Both templates write the root as 3 with 0.5 set off by the {1} entry, matching
        /// Math.Sqrt(3.0) in Calc. Any edit to the constants must be made in both places.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double L_s, double t_q, double f_ys, double gamma_m0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.8*{8}*{9}*{10}/(3{1}0.5{1}*{11})) = {7} * (1.8*{12}*{13}*{14}/(3{1}0.5{1}*{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_s"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("L_s"), Nomenclature.DisplayName("t_q"), Nomenclature.DisplayName("f_ys"), Nomenclature.DisplayName("gamma_m0"), L_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_q.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.8*{7}*{8}*{9}/(3{1}0.5{1}*{10}) = 1.8*{11}*{12}*{13}/(3{1}0.5{1}*{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_s"), Nomenclature.DisplayName("L_s"), Nomenclature.DisplayName("t_q"), Nomenclature.DisplayName("f_ys"), Nomenclature.DisplayName("gamma_m0"), L_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_q.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double L_s, double t_q, double f_ys, double gamma_m0)
        {
            // The class example with TimesFactor = 2 gives about 944754. gamma_m0 = 0 makes the
            // divisor zero and the result infinite.
            double Result = TimesFactor * (1.8 * L_s * t_q * f_ys / (Math.Sqrt(3.0) * gamma_m0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, L_s, t_q, f_ys, gamma_m0, Result);
            return Result;
        }

        public static double Calc(double L_s, double t_q, double f_ys, double gamma_m0)
        {
            // The result is linear in L_s, t_q and f_ys, so doubling L_s to 400 also doubles the
            // class example to about 944754.
            double Result = 1.8 * L_s * t_q * f_ys / (Math.Sqrt(3.0) * gamma_m0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, L_s, t_q, f_ys, gamma_m0, Result);
            return Result;
        }
    }
}
