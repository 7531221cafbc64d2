/*
 * Computes the shear area A_vN of a beam web at a notch, choosing by whether both notch depths are
 * present. Condition is true only when d_c1 and d_c2 are both positive. In that case the caller
 * uses CalcTrue, which takes 0.9 of the web depth left after removing both notches, times the web
 * thickness. Otherwise it uses CalcFalse, which removes only d_c1 and applies no 0.9 factor. Every
 * public method computes first and logs only when IsLogginActive is true, with every entry at
 * EQuationPriority.Low.
 */
using ConnectionDesignFramework.Design;
using System;
using MathExtensions;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqBeamShearAreaAtNotch : EqEquation
    {
        /// <summary>
        /// Logs the two positivity tests in symbol form and value form, followed by the boolean
        /// result, with an empty reference string.
        /// </summary>
        static void WriteConditionToLog(double d_c1, double d_c2, bool Result)
        {
            AddEquationToLog("({6}>0) and ({7}>0){3} ® {3}({8}>0) and ({9}>0){3} ® {3}{5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_d_c1),
                Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_d_c2),
                d_c1.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                d_c2.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                Convert.ToString(Result) },"", EQuationPriority.Low);
        }
        /// <summary>
        /// Builds the double-notch area log; MustApplyTimesFactor decides whether the factor
        /// appears, and including it shifts every later placeholder index up by one.
        /// </summary>
        static void WriteCalcTrueToLog(double TimesFactor, double D, double d_c1, double d_c2, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.9*({8} - {9} - {10})*{11}) = {7} * (0.9*({12} - {13} - {14})*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_A_vN),
                    TimesFactor.ToSmartString(General.Core.DataType.DataLess),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_D),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_d_c1),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_d_c2),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_t_w),
                    D.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    d_c1.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    d_c2.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Area, "{2}[", "]{2}") },"BCSA-JSCSC p90", EQuationPriority.Low);
            else AddEquationToLog("{6} = 0.9*({7} - {8} - {9})*{10} = 0.9*({11} - {12} - {13})*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_A_vN),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_D),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_d_c1),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_d_c2),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_t_w),
                    D.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    d_c1.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    d_c2.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Area, "{2}[", "]{2}") },"BCSA-JSCSC p90", EQuationPriority.Low);
        }
        /// <summary>
        /// Logs the single-notch area, whose templates have no 0.9 factor and no d_c2 term.
        /// </summary>
        static void WriteCalcFalseToLog(double TimesFactor, double D, double d_c1, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - {9})*{10}) = {7} * (({11} - {12})*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_A_vN),
                    TimesFactor.ToSmartString(General.Core.DataType.DataLess),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_D),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_d_c1),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_t_w),
                    D.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    d_c1.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Area, "{2}[", "]{2}") }, "BCSA-JSCSC p90", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7} - {8})*{9} = ({10} - {11})*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_A_vN),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_D),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_d_c1),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_t_w),
                    D.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    d_c1.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Area, "{2}[", "]{2}") }, "BCSA-JSCSC p90", EQuationPriority.Low);
        }
        /// <summary>
        /// Each depth must exceed MathEx.ZERO, not just zero, so a depth within that tolerance of
        /// zero counts as no notch. If either depth is at or below it, the result is false.
        /// </summary>
        public static bool Condition(double d_c1, double d_c2)
        {
            bool Result = d_c1 > 0 + MathEx.ZERO && d_c2 > 0 + MathEx.ZERO;
            if (IsLogginActive()) WriteConditionToLog(d_c1,d_c2,Result);
            return Result;
        }

        /// <summary>
        /// Double-notch area: 0.9 * (D - d_c1 - d_c2) * t_w, e.g. D = 500, d_c1 = 50, d_c2 = 60,
        /// t_w = 10 gives 0.9 * 390 * 10 = 3510. No clamp is applied, so notch depths that sum to
        /// more than D give a negative area.
        /// </summary>
        public static double CalcTrue(double D, double d_c1, double d_c2, double t_w)
        {
            double Result = 0.9 * (D - d_c1 - d_c2) * t_w;
            if (IsLogginActive()) WriteCalcTrueToLog(1,D,d_c1,d_c2,t_w,Result);
            return Result;
        }
        /// <summary>
        /// Same double-notch area multiplied by TimesFactor, which is also passed on to the log
        /// writer.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double D, double d_c1, double d_c2, double t_w)
        {
            double Result = TimesFactor * 0.9 * (D - d_c1 - d_c2) * t_w;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, D, d_c1, d_c2, t_w, Result);
            return Result;
        }
        /// <summary>
        /// Single-notch area: (D - d_c1) * t_w with no 0.9 reduction, e.g. D = 500, d_c1 = 50, t_w
        /// = 10 gives 4500. d_c2 is not an input here.
        /// </summary>
        public static double CalcFalse(double D, double d_c1, double t_w)
        {
            double Result = (D - d_c1) * t_w;
            if (IsLogginActive()) WriteCalcFalseToLog(1, D, d_c1, t_w, Result);
            return Result;
        }
        /// <summary>
        /// Factored single-notch area; a factor of 0.9 applied to the example above gives 4050.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double D, double d_c1, double t_w)
        {
            double Result = TimesFactor * (D - d_c1) * t_w;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, D, d_c1, t_w, Result); 
            return Result;
        }
    }
}
