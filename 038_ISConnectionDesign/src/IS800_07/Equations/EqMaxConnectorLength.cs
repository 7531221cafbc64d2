/*
 * Finds the longest connector that fits down a beam web by taking the larger deduction at each end
 * off the beam depth h_b. At the top the notch depth d_nt is compared with k_top, and at the
 * bottom d_nb with k_bot, so a notch shallower than its k distance shortens nothing further. Calc
 * returns the length, optionally scaled, and logs the symbolic and substituted forms when logging
 * is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Longest connector that fits the beam web, h_b - Max(d_nt, k_top) - Max(d_nb, k_bot). Example: 400 -
    /// Max(50, 30) - Max(0, 30) gives 320.
    /// </summary>
    public class EqMaxConnectorLength : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double h_b, double d_nt, double k_top, double d_nb, double k_bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - Max({9}, {10}) - Max({11}, {12})) = {7} * ({13} - Max({14}, {15}) - Max({16}, {17})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l_max"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("d_nt"), Nomenclature.DisplayName("k_top"), Nomenclature.DisplayName("d_nb"), Nomenclature.DisplayName("k_bot"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_top.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nb.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_bot.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} - Max({8}, {9}) - Max({10}, {11}) = {12} - Max({13}, {14}) - Max({15}, {16}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l_max"), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("d_nt"), Nomenclature.DisplayName("k_top"), Nomenclature.DisplayName("d_nb"), Nomenclature.DisplayName("k_bot"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_top.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nb.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_bot.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h_b, double d_nt, double k_top, double d_nb, double k_bot)
        {
            // Example with a deep bottom notch: h_b = 400, d_nt = 0, k_top = 30, d_nb = 80, k_bot
            // = 30 give 400 - 30 - 80 = 290. Passing 0 for an unnotched end leaves k governing
            // there, as long as k is positive.
            double Result = TimesFactor * (h_b - Math.Max(d_nt, k_top) - Math.Max(d_nb, k_bot));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_b, d_nt, k_top, d_nb, k_bot, Result);
            return Result;
        }

        public static double Calc(double h_b, double d_nt, double k_top, double d_nb, double k_bot)
        {
            // No lower bound is applied: when the two deductions add up to more than h_b the
            // negative length is returned as is.
            double Result = h_b - Math.Max(d_nt, k_top) - Math.Max(d_nb, k_bot);
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_b, d_nt, k_top, d_nb, k_bot, Result);
            return Result;
        }
    }
}
