/*
 * Computes (3 − beta_w²)/(3π·(2 − beta_w²)), optionally scaled by a multiplier, and writes the
 * worked equation to the log when logging is active. Each Calc overload computes the value first
 * and then passes the inputs and result to WriteToLog, which uses MustApplyTimesFactor to choose
 * between the scaled and unscaled formats.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKGapCHSWeldLengthFactorL2: EqEquation
    {
        private static void WriteToLog(double TimesFactor, double beta_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/(3*π)*(3 - {8}{1}2{1})/(2 - {8}{1}2{1})) = {7} * (1/(3*π)*(3 - {9}{1}2{1})/(2 - {9}{1}2{1})) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.Length_Fraction_of_total_access_weld_L2), TimesFactor.ToSmartString(DataType.None), NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.beta_ratio_of_brace_diameter), beta_w.ToSmartString(DataType.None), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG26 Sec. 3.11.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1/(3*π)*(3 - {7}{1}2{1})/(2 - {7}{1}2{1}) = 1/(3*π)*(3 - {8}{1}2{1})/(2 - {8}{1}2{1}) = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.Length_Fraction_of_total_access_weld_L2), NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.beta_ratio_of_brace_diameter), beta_w.ToSmartString(DataType.None), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG26 Sec. 3.11.6", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double beta_w)
        {
            // Evaluated left to right as ((1/(3π))·(3 − β²))/(2 − β²). For example, beta_w = 0
            // gives 1/(2π) ≈ 0.159 and beta_w = 1 gives 2/(3π) ≈ 0.212. When beta_w² = 2 the
            // division by zero gives infinity, and beta_w² between 2 and 3 gives a negative
            // result.
            double Result = TimesFactor * ((1.0 / (3.0 * Math.PI)) * (3.0 - Math.Pow(beta_w, 2)) / (2.0 - Math.Pow(beta_w, 2)));

            if (IsLogginActive()) WriteToLog(TimesFactor, beta_w, Result);

            return Result;
        }
        public static double Calc(double beta_w)
        {
            // Computes the same expression without the multiplier. WriteToLog receives 1.0, and
            // MustApplyTimesFactor decides which format the unscaled case uses.
            double Result = ((1.0 / (3.0 * Math.PI)) * (3.0 - Math.Pow(beta_w, 2)) / (2.0 - Math.Pow(beta_w, 2)));

            if (IsLogginActive()) WriteToLog(1.0, beta_w, Result);

            return Result;
        }
    }
}
