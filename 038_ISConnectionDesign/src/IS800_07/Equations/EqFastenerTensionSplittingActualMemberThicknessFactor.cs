/*
 * Computes the member thickness factor for splitting, (h/h_min)^(2/3), limited by two caps, with
 * an optional multiplier. The first cap, Max(1, ((h_ef + 1.5*c_1)/h_min)^(2/3)), is never below 1,
 * and the second cap is 2. The factor therefore lies between the ratio term and 2, and it can fall
 * under 1 for a thin member. The h_min input matches the output of the minimum member thickness
 * equation.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// psi_h,sp = (h/h_min)^(2/3), at most Max(1, ((h_ef + 1.5*c_1)/h_min)^(2/3)) and at most 2.
    /// Example: h = 400, h_min = 200, h_ef = 100, c_1 = 100 give Min(1.587, 1.160, 2) = 1.160.
    /// </summary>
    public class EqFastenerTensionSplittingActualMemberThicknessFactor : EqEquation
    {
        /// <summary>
        /// Both log forms show the full nested Min/Max expression, with h_min reused from one slot
        /// in both ratios.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double h, double h_min, double h_ef, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(({8}/{9}){1}2/3{1}, Max(1, (({10} + 1.5*{11})/{9}){1}2/3{1}), 2)) = {7} * (Min(({12}/{13}){1}2/3{1}, Max(1, (({14} + 1.5*{15})/{13}){1}2/3{1}), 2)) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_hsp"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h"), Nomenclature.DisplayName("h_min"), Nomenclature.DisplayName("h_ef"), Nomenclature.DisplayName("c_1"), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.7", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min(({7}/{8}){1}2/3{1}, Max(1, (({9} + 1.5*{10})/{8}){1}2/3{1}), 2) = Min(({11}/{12}){1}2/3{1}, Max(1, (({13} + 1.5*{14})/{12}){1}2/3{1}), 2) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_hsp"), Nomenclature.DisplayName("h"), Nomenclature.DisplayName("h_min"), Nomenclature.DisplayName("h_ef"), Nomenclature.DisplayName("c_1"), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.7", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h, double h_min, double h_ef, double c_1)
        {
            // The ratio term is limited by the first cap and then by 2. Example: h = 150 and h_min
            // = 200 give 0.75^(2/3) ≈ 0.825, which is below both caps, so the result is 0.825.
            // With h_min = 0 and positive lengths, both ratios are infinite and the outer cap
            // returns 2.
            double Result = TimesFactor * (Math.Min(Math.Min(Math.Pow(h / h_min, 2.0 / 3.0), Math.Max(1.0, Math.Pow((h_ef + 1.5 * c_1) / h_min, 2.0 / 3.0))), 2.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h, h_min, h_ef, c_1, Result);
            return Result;
        }

        public static double Calc(double h, double h_min, double h_ef, double c_1)
        {
            // Gives the same value as the other overload with TimesFactor = 1.0, and logs through
            // the shared writer with 1.0.
            double Result = Math.Min(Math.Min(Math.Pow(h / h_min, 2.0 / 3.0), Math.Max(1.0, Math.Pow((h_ef + 1.5 * c_1) / h_min, 2.0 / 3.0))), 2.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, h, h_min, h_ef, c_1, Result);
            return Result;
        }
    }
}
