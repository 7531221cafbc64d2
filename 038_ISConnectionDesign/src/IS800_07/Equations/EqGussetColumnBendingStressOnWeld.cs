/*
 * Computes a weld bending stress as a moment divided by l²/6, optionally multiplied by a factor,
 * and logs the worked equation when logging is active. Each Calc overload computes the result
 * first, then hands inputs and result to WriteToLog. With l of zero, double division gives
 * infinity or NaN instead of throwing.
 */
using System;
using System.Linq;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqGussetColumnBendingStressOnWeld : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_cg, double l, double Result)
        {
            // MustApplyTimesFactor picks the template; the factored one repeats the factor as {7}
            // in both halves, shifting later placeholders up by one.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries are fixed marker tokens at indices 0 to 5, so
                // {1}2{1} wraps the exponent 2 and {5} wraps the result.
                AddEquationToLog("{6} = {7} * ({8}/({9}{1}2{1}/6)) = {7} * ({10}/({11}{1}2{1}/6)) = {5}{12}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.fb),
                        TimesFactor.ToSmartString(), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.M_cg),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), M_cg.ToSmartString(DataType.TorqueOrMoment_mtf, "{2}[", "]{2}"),
                        l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
            }
            else 
                AddEquationToLog("{6} = {7}/({8}{1}2{1}/6) = {9}/({10}{1}2{1}/6) = {5}{11}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.fb),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.M_cg),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), M_cg.ToSmartString(DataType.TorqueOrMoment_mtf, "{2}[", "]{2}"),
                        l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
        }

        /// <param name="M_cg">Mcg</param>
        /// <param name="l">l value which have to be used during the calculation for [ Mcg / (l^2/6) ]</param>
        /// <returns>Returns the evaluated value from the formula [ Mcg / (l^2/6) ]</returns>
        public static double Calc(double TimesFactor, double M_cg, double l)
        {
            // Example: M_cg = 600 and l = 60 give 60²/6 = 600, so Result equals TimesFactor.
            double Result = TimesFactor*(M_cg / (Math.Pow(l, 2) / 6));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_cg, l, Result);
            }
            return Result;
        }

        /// <summary>
        /// Same formula with no factor; it passes 1 to WriteToLog, so MustApplyTimesFactor(1)
        /// decides which template is logged.
        /// </summary>
        public static double Calc(double M_cg, double l)
        {
            double Result = M_cg / (Math.Pow(l, 2) / 6);
            if (IsLogginActive())
            {
                WriteToLog(1, M_cg, l, Result);
            }
            return Result;
        }
    }
}
